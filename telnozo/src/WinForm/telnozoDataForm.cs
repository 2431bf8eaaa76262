/*
 * Provides a base window for maintaining records. It shows a tree of records on the left and an
 * edit panel on the right, and each toolbar button is routed to its matching menu handler. On
 * load, FormLoad clears the code rule and calls the PreFormLoad hook; if a caption was set, it
 * builds the tree from m_DataSet and enters the idle state. Add and Edit unlock the panel and
 * switch DataState, whose setter enables or disables the commands. Save validates, copies the
 * panel into the current DataRow, writes the dataset inside a transaction, and then places or
 * renames the tree node, either directly under the root or, when a rule is set, under the node
 * matching the code's parent prefix. Virtual Pre/After hooks let derived forms do their own work,
 * and print, preview and export share one lazily created PrintView fed with rows collected from
 * the tree.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using PeldaLin.GARVODOR.GlobalInfo;

using telnozo.Data;
using telnozo.util;

namespace telnozo.WinForm
{
	/// <summary>
	/// telnozoDataForm Description imformation.
	/// The basic window form is definition,The window of system must inherit this form
	/// </summary>
	#region telnozoDataForm Class
	public class telnozoDataForm : BaseForm
	{
		#region Win Form Desiner generated code
        /// <summary>
        /// Created on the first print, preview, print setup or export and reused after that, with
        /// its data refreshed from the tree on each use; FormClosed closes it.
        /// </summary>
        protected PrintView m_PrintView = null;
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
		public System.Windows.Forms.MenuItem mnuOperationDelete;
		public System.Windows.Forms.MenuItem mnuOperationEdit;
		public System.Windows.Forms.MenuItem menuItem3;
		public System.Windows.Forms.MenuItem mnuOperationSave;
		public System.Windows.Forms.MenuItem mnuOperationCancel;
		public System.Windows.Forms.MenuItem mnuHelp;
		public System.Windows.Forms.MenuItem mnuHelpHelp;
		public System.Windows.Forms.MainMenu mnurutfDataForm;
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
		public System.Windows.Forms.ToolBarButton toolBarButton3;
		public System.Windows.Forms.ToolBarButton tbbHelp;
		/// <summary>
		/// Holds the toolbar icons, and each button's ImageIndex set in InitializeComponent points
		/// into it, so reordering the images in the resource changes which icon each button shows.
		/// </summary>
		public System.Windows.Forms.ImageList imgList;
		private System.Windows.Forms.ToolBarButton tbbExit;
		public System.Windows.Forms.ToolBar tbarrutfDataForm;
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolBarButton tbbRefresh;
		public System.Windows.Forms.MenuItem mnuOperationRefresh;
		public System.Windows.Forms.MenuItem menuItem4;
		public System.Windows.Forms.ToolBarButton tbbFirst;
		public System.Windows.Forms.ToolBarButton tbbPrior;
		public System.Windows.Forms.ToolBarButton tbbNext;
		public System.Windows.Forms.ToolBarButton tbbLast;
		public System.Windows.Forms.ToolBarButton toolBarButton2;
		public System.Windows.Forms.MenuItem mnuNaviator;
		public System.Windows.Forms.MenuItem mnuNaviatorFirst;
		public System.Windows.Forms.MenuItem mnuNaviatorPrior;
		public System.Windows.Forms.MenuItem mnuNaviatorNext;
		public System.Windows.Forms.MenuItem mnuNaviatorLast;
		private System.Windows.Forms.MenuItem mnuToolBar;
		/// <summary>
		/// Toggles text on the toolbar buttons; its checked state is copied to
		/// ApplicationConfig.ShowButtonText on each click and restored from it in FormLoad.
		/// </summary>
		private System.Windows.Forms.MenuItem mnuToolBarContainWord;
		private System.Windows.Forms.Panel pnlBottom;
		public System.Windows.Forms.Panel pnlLeft;
		public System.Windows.Forms.Splitter spltLeft;
		public System.Windows.Forms.Panel pnlClient;
        public System.Windows.Forms.ImageList imgTree;
		/// <summary>
		/// The order of entries in its Filter matters: mnuFileExportData_Click maps the 1-based
		/// FilterIndex to an export type by position.
		/// </summary>
		private System.Windows.Forms.SaveFileDialog saveFileDialog;

		public telnozoDataForm()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // The components container is disposed only on an explicit Dispose; both image lists
            // were created with it, so they are disposed along with it.
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the menus, the toolbar and the three-part layout, and hooks Load, Resize and
		/// Closed. The toolbar is added to Controls after pnlBottom, so it docks first at the top
		/// and pnlBottom fills what is left; pnlLeft, the last item in pnlBottom's list, likewise
		/// docks left before the splitter and pnlClient.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(telnozoDataForm));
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
			this.imgList = new System.Windows.Forms.ImageList(this.components);
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.pnlBottom = new System.Windows.Forms.Panel();
			this.pnlClient = new System.Windows.Forms.Panel();
			this.spltLeft = new System.Windows.Forms.Splitter();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.imgTree = new System.Windows.Forms.ImageList(this.components);
			this.pnlBottom.SuspendLayout();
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
			this.mnuFilePrintSet.Click += new System.EventHandler(this.mnuFilePrintSet_Click);
			// 
			// mnuFilePrint
			// 
			this.mnuFilePrint.Index = 1;
			this.mnuFilePrint.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.mnuFilePrint.Text = "打印(&P)";
			this.mnuFilePrint.Click += new System.EventHandler(this.mnuFilePrint_Click);
			// 
			// mnuFilePrintView
			// 
			this.mnuFilePrintView.Index = 2;
			this.mnuFilePrintView.Text = "打印预览(&V)";
			this.mnuFilePrintView.Click += new System.EventHandler(this.mnuFilePrintView_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// mnuFileExportData
			// 
			this.mnuFileExportData.Index = 4;
			this.mnuFileExportData.Text = "导出数据(&E)...";
			this.mnuFileExportData.Click += new System.EventHandler(this.mnuFileExportData_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 5;
			this.menuItem2.Text = "-";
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
			this.mnuHelpHelp.Index = 0;
			this.mnuHelpHelp.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.mnuHelpHelp.Text = "帮助";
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
			this.tbarrutfDataForm.Size = new System.Drawing.Size(656, 41);
			this.tbarrutfDataForm.TabIndex = 0;
			this.tbarrutfDataForm.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbarrutfDataForm_ButtonClick);
			// 
			// tbbPrintSet
			// 
			this.tbbPrintSet.ImageIndex = 11;
			this.tbbPrintSet.Text = "设置";
			this.tbbPrintSet.ToolTipText = "打印设置";
			// 
			// tbbPrint
			// 
			this.tbbPrint.ImageIndex = 10;
			this.tbbPrint.Text = "打印";
			this.tbbPrint.ToolTipText = "打印";
			// 
			// tbbPrintView
			// 
			this.tbbPrintView.ImageIndex = 16;
			this.tbbPrintView.Text = "预览";
			this.tbbPrintView.ToolTipText = "打印预览";
			// 
			// tbbExportData
			// 
			this.tbbExportData.ImageIndex = 4;
			this.tbbExportData.Text = "导出";
			this.tbbExportData.ToolTipText = "数据导出";
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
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
			// imgList
			// 
			this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth16Bit;
			this.imgList.ImageSize = new System.Drawing.Size(16, 16);
			this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
			this.imgList.TransparentColor = System.Drawing.Color.Magenta;
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "Microsoft Excel 文件 (*.xls)|*.xls|HTML 文档 (*.html;*.htm)|*.html;*.htm|RTF 文件" +
    " (*.rtf)|*.rtf|PDF 文档 (*.pdf)|*.pdf|图象文件 (*.bmp;*;*.jpg;*.jpeg;*.gif;*.ico)|*." +
    "bmp;*;*.jpg;*.jpeg;*.gif;*.ico|文本文件 (*.txt;*.csv;*.tab;*.asc)|*.txt;*.csv;*.tab;" +
    "*.asc";
			this.saveFileDialog.Title = "保存文件";
			// 
			// pnlBottom
			// 
			this.pnlBottom.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.pnlClient,
																					this.spltLeft,
																					this.pnlLeft});
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlBottom.Location = new System.Drawing.Point(0, 41);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(656, 382);
			this.pnlBottom.TabIndex = 1;
			// 
			// pnlClient
			// 
			this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlClient.Location = new System.Drawing.Point(203, 0);
			this.pnlClient.Name = "pnlClient";
			this.pnlClient.Size = new System.Drawing.Size(453, 382);
			this.pnlClient.TabIndex = 2;
			// 
			// spltLeft
			// 
			this.spltLeft.Location = new System.Drawing.Point(200, 0);
			this.spltLeft.Name = "spltLeft";
			this.spltLeft.Size = new System.Drawing.Size(3, 382);
			this.spltLeft.TabIndex = 1;
			this.spltLeft.TabStop = false;
			// 
			// pnlLeft
			// 
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Location = new System.Drawing.Point(0, 0);
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(200, 382);
			this.pnlLeft.TabIndex = 0;
			// 
            // imgTree
            // 
            this.imgTree.ImageSize = new System.Drawing.Size(16, 16);
            this.imgTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgTree.ImageStream")));
            this.imgTree.TransparentColor = System.Drawing.Color.Transparent;
            // 
			// telnozoDataForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(656, 423);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.tbarrutfDataForm);
			this.Menu = this.mnurutfDataForm;
			this.MinimumSize = new System.Drawing.Size(600, 450);
			this.Name = "telnozoDataForm";
			this.Text = "telnozoDataForm";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Resize += new System.EventHandler(this.telnozoDataForm_Resize);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.telnozoDataForm_KeyPress);
			this.Load += new System.EventHandler(this.telnozoDataForm_Load);
			this.Closed += new System.EventHandler(this.telnozoDataForm_Closed);
			this.pnlBottom.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

        /// <summary>
        /// Used both as the window text and as the root node's caption. FormLoad skips all of its
        /// built-in setup while this is still null after PreFormLoad.
        /// </summary>
        protected string m_Caption = null;     //标题
        /// <summary>
        /// Save reads the row's code and name through these column names when it builds node text
        /// or looks up a node by code.
        /// </summary>
        protected string m_FieldID = null;     //编码、ID域
        protected string m_FieldName = null;   //名称域
        protected string m_FieldTitle = null;  //标题，如：维护项目表的标题为‘项目’（项目编码，项目名称）
        /// <summary>
        /// FormLoad gives it "BChoiceFlag = '1'" when PreFormLoad left it null.
        /// </summary>
        protected string m_Filter = null;      //过滤条件
        protected string m_TableName = null;     //具体的设备分类表名
        protected Type m_Type;                 //编辑数据对象
        /// <summary>
        /// The row bound to the edit panel: the new row from Add, or the selected node's row during
        /// Edit and Save.
        /// </summary>
        protected DataRow m_DataRow = null;        //当前正在编辑的数据记录
        /// <summary>
        /// Set by Add to the row of the node selected when the add began, or to null when no
        /// selected node carried a row.
        /// </summary>
        protected DataRow m_OldDataRow = null;        //增加数据前数据记录
        /// <summary>
        /// The dataset written by DataAccess.UpdateDataSet; its Data table is accepted after a
        /// successful write and rejected after a failed one or a Cancel.
        /// </summary>
        protected telnozo.ClientData.telnozoDataSet m_DataSet = null;  //当前维护的数据集
        /// <summary>
        /// Handed to PrintView, together with the rows collected from the tree, as the field names
        /// and their captions.
        /// </summary>
        protected string[] m_ObjectFieldNames = null;      //编辑数据中的所有字段名
        protected string[] m_ObjectFieldChinNames = null;      //编辑数据中的所有字段中文名
        /// <summary>
        /// InitTreeView makes Nodes[0] a caption-only root and puts every record below it, so
        /// GetNodeCount(true) returning 1 means there are no records.
        /// </summary>
        protected TreeView m_CurrentTreeView = null;   //树控件
        /// <summary>
        /// Code length for each level, read up to the first zero. For example, {2,4,6} accepts
        /// codes of 2, 4 or 6 characters, and the root caption shows the format "2-2-2". FormLoad
        /// zeroes it before PreFormLoad, so values set by a derived form survive.
        /// </summary>
        protected int[] m_Rule = new int[10];     //规则
        /// <summary>
        /// When true, Save places nodes by code prefix and refuses duplicate codes. When false,
        /// each added node goes directly under the root.
        /// </summary>
        protected bool m_HaveRule = false;        //是否为规则
        /// <summary>
        /// Only the paths without a rule use this: true gives node text "code[name]", false gives
        /// the name alone. The rule paths always use "code[name]".
        /// </summary>
        protected bool m_ShowID = true;        //树结点前面是否显示ID
        /// <summary>
        /// Save focuses this control when CustomDataValid rejects the input, so a derived form has
        /// to assign it before validation can return a message.
        /// </summary>
        protected Control m_ActiveControl = null;
        /// <summary>
        /// Assign it through the DataState property so the command buttons follow; only the
        /// rule-based add path in Save writes the field directly after enabling the buttons itself.
        /// </summary>
        protected DataState m_DataState = telnozo.WinForm.DataState.DsNone;  //数据维护状态
        /// <summary>
        /// When true, InitTreeView appends the level lengths of m_Rule to the root caption.
        /// </summary>
        protected bool m_ShowRule = true;


        #region 属性
        /// <summary>
        /// Setting the state enables the commands that fit it. In add or edit, Save and Cancel are
        /// the only toolbar buttons left enabled; in DsNone, everything except Save and Cancel is
        /// enabled. The DsNone branch reads m_CurrentTreeView, so the tree must exist before the
        /// idle state is set.
        /// </summary>
        public DataState DataState
        {
            get
            {
                return m_DataState;
            }
            set
            {
                m_DataState = value;
                if (m_DataState == telnozo.WinForm.DataState.DsAdd)
                {
                    tbbAdd.Enabled = false;
                    tbbEdit.Enabled = false;
                    tbbDelete.Enabled = false;
                    tbbSave.Enabled = true;
                    tbbCancel.Enabled = true;
                    tbbRefresh.Enabled = false;
                    tbbFirst.Enabled = false;
                    tbbPrior.Enabled = false;
                    tbbNext.Enabled = false;
                    tbbLast.Enabled = false;

                    mnuOperationAdd.Enabled = false;
                    mnuOperationEdit.Enabled = false;
                    mnuOperationDelete.Enabled = false;
                    mnuOperationSave.Enabled = true;
                    mnuOperationCancel.Enabled = false;
                    mnuOperationRefresh.Enabled = false;
                    mnuNaviatorFirst.Enabled = false;
                    mnuNaviatorLast.Enabled = false;
                    mnuNaviatorNext.Enabled = false;
                    mnuNaviatorPrior.Enabled = false;
                }
                else if (m_DataState == DataState.DsEdit)
                {
                    tbbAdd.Enabled = false;
                    tbbEdit.Enabled = false;
                    tbbDelete.Enabled = false;
                    tbbSave.Enabled = true;
                    tbbCancel.Enabled = true;
                    tbbRefresh.Enabled = false;
                    tbbFirst.Enabled = false;
                    tbbPrior.Enabled = false;
                    tbbNext.Enabled = false;
                    tbbLast.Enabled = false;

                    mnuOperationAdd.Enabled = false;
                    mnuOperationEdit.Enabled = false;
                    mnuOperationDelete.Enabled = false;
                    mnuOperationSave.Enabled = true;
                    mnuOperationCancel.Enabled = true;
                    mnuOperationRefresh.Enabled = false;
                    mnuNaviatorFirst.Enabled = false;
                    mnuNaviatorLast.Enabled = false;
                    mnuNaviatorNext.Enabled = false;
                    mnuNaviatorPrior.Enabled = false;

                }
                else if (m_DataState == DataState.DsNone)
                {
                    tbbAdd.Enabled = true;
                    tbbEdit.Enabled = true;
                    tbbDelete.Enabled = true;
                    tbbSave.Enabled = false;
                    tbbCancel.Enabled = false;
                    tbbRefresh.Enabled = true;
                    tbbFirst.Enabled = true;
                    tbbPrior.Enabled = true;
                    tbbNext.Enabled = true;
                    tbbLast.Enabled = true;

                    mnuOperationAdd.Enabled = true;
                    mnuOperationEdit.Enabled = true;
                    mnuOperationDelete.Enabled = true;
                    mnuOperationSave.Enabled = false;
                    mnuOperationCancel.Enabled = false;
                    mnuOperationRefresh.Enabled = true;
                    mnuNaviatorFirst.Enabled = true;
                    mnuNaviatorLast.Enabled = true;
                    mnuNaviatorNext.Enabled = true;
                    mnuNaviatorPrior.Enabled = true;
                    
                    // GetNodeCount(true) counts nodes at every depth including the root, so a
                    // result of 1 leaves no record to edit or delete.
                    if (m_CurrentTreeView.GetNodeCount(true) <= 1)
                    {
                        tbbDelete.Enabled = false;
                        tbbEdit.Enabled = false;
                        mnuOperationDelete.Enabled = false;
                        mnuOperationEdit.Enabled = false;
                    }
                }
            }
        }
        #endregion

        #region ------------保护和私有成员函数-----------------
        /// <summary>   初始化前的处理   </summary>
        protected virtual void PreFormLoad()
        {

        }

        /// <summary>   初始化后的处理   </summary>
        protected virtual void AfterFormLoad()
        {

        }

        /// <summary>
        /// The base version rebuilds the tree from m_DataSet as it stands, through InitTreeView;
        /// reloading the dataset itself is left to an override.
        /// </summary>
        protected virtual void RefreshData()
        {
            InitTreeView();
        }

        /// <summary>   删除前的处理   </summary>
        protected virtual string PreDelete(TreeNode DeleteNode)
        {
            // Returning a non-empty message vetoes the delete, and Delete shows that message; null
            // or empty lets the delete go ahead.
            return null;
        }

        /// <summary>
        /// Runs inside the delete transaction before the row is marked deleted, so the row is still
        /// readable here; an exception thrown from it leads to rollback and no delete.
        /// </summary>
        protected virtual void AfterDelete(TreeNode DeleteNode)
        {

        }

		/// <summary>   修改前的处理   </summary>
        protected virtual void PreEdit(TreeNode EditNode)
        {

        }

        /// <summary>
        /// Called before RejectChanges, while the unsaved values are still in the rows.
        /// </summary>
        protected virtual void AfterCancel()
        {

        }

        /// <summary>   修改后的处理   </summary>
        protected virtual void AfterEdit(TreeNode EditNode)
        {

        }

        /// <summary>   增力前的处理   </summary>
        protected virtual void PreAdd(object o)
        {
            //例如：在此处设置默认值（增加前编码为最后一位的编码+1）
        }

        /// <summary>   增加后的处理   </summary>
        protected virtual void AfterAdd(TreeNode EditNode)
        {

        }

        /// <summary>   将窗口上的数据保存到数据对象中   </summary>
        protected virtual void FormToObject(object o)
        {

        }
        /// <summary>   从数据对象中将数据显示到窗口上  </summary>
        protected virtual void ObjectToForm(object o)
        {

        }

        /// <summary>
        /// Reached from mnuHelpHelp_Click; it is empty here, so help appears only where a derived
        /// form overrides it.
        /// </summary>
        protected virtual void ShowHelp()
        {
        }

        /// <summary>   覆盖此数据进行用户自定义的数据有效检查   </summary>
        protected virtual string CustomDataValid(DataState dataState)
        {
            // Null or empty means the input is valid; any other text is shown to the user and Save
            // stops without writing, leaving the form in its current state.
            return null;
        }

        /// <summary>
        /// Only forwards to the CustomDataValid override; the built-in checks (duplicate code, rule
        /// length, parent present) live in Save itself.
        /// </summary>
        private string DataValid(DataState dataState)
        {
            string AlertMsg;
            AlertMsg = CustomDataValid(dataState);
            return AlertMsg;
        }
        #endregion

        /// <summary>   删除树的所有结点   </summary>
        private void DeleteTreeData(TreeNode node)
        {
            // Leaves node's direct children in place and empties only their subtrees, since
            // DeleteTreeItem never removes the node it is given.
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
                DeleteTreeItem(node.Nodes[i]);
        }
        /// <summary>   删除一个树结点及其所有的下级结点  </summary>
        private void DeleteTreeItem(TreeNode node)
        {
            // Depth first, from the last child back to the first, so each RemoveAt index stays
            // valid; the node passed in remains attached to its parent.
            for (int i = node.Nodes.Count - 1; i >= 0; i--)
            {
                DeleteTreeItem(node.Nodes[i]);
                node.Nodes.RemoveAt(i);
            }
        }
        #region ------------------菜单和工具按钮-----------------
        /// <summary>
        /// Each button calls its menu handler with null arguments, so a button and its menu item
        /// behave the same. Separators match no branch and do nothing.
        /// </summary>
        private void tbarrutfDataForm_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
        {
            if (e.Button == tbbAdd)
                mnuOperationAdd_Click(null, null);
            else if (e.Button == tbbCancel)
                mnuOperationCancel_Click(null, null);
            else if (e.Button == tbbDelete)
                mnuOperationDelete_Click(null, null);
            else if (e.Button == tbbEdit)
                mnuOperationEdit_Click(null, null);
            else if (e.Button == tbbExit)
                mnuFileExit_Click(null, null);
            else if (e.Button == tbbExportData)
                mnuFileExportData_Click(null, null);
            else if (e.Button == tbbHelp)
                mnuHelpHelp_Click(null, null);
            else if (e.Button == tbbPrint)
                mnuFilePrint_Click(null, null);
            else if (e.Button == tbbPrintSet)
                mnuFilePrintSet_Click(null, null);
            else if (e.Button == tbbPrintView)
                mnuFilePrintView_Click(null, null);
            else if (e.Button == tbbRefresh)
                mnuOperationRefresh_Click(null, null);
            else if (e.Button == tbbSave)
                mnuOperationSave_Click(null, null);
            else if (e.Button == tbbFirst)
                mnuNaviatorFirst_Click(null, null);
            else if (e.Button == tbbPrior)
                mnuNaviatorPrior_Click(null, null);
            else if (e.Button == tbbNext)
                mnuNaviatorNext_Click(null, null);
            else if (e.Button == tbbLast)
                mnuNaviatorLast_Click(null, null);
        }
        /// <summary>
        /// Nothing is written to the database here; Save writes the new row, and Cancel reverts the
        /// table with RejectChanges.
        /// </summary>
        protected virtual void Add(long cid)
        {
            if (m_CurrentTreeView.SelectedNode != null && m_CurrentTreeView.SelectedNode.Tag != null)
                m_OldDataRow = (System.Data.DataRow)m_CurrentTreeView.SelectedNode.Tag;
            else
                m_OldDataRow = null;
                
            // Asks the dataset for a new record carrying the id passed in by the caller.
            m_DataRow = m_DataSet.GetNewRecord(true, cid);
            ControlUtil.EnableControl(pnlClient, true);
            ControlUtil.ClearControlText(pnlClient);
            // PreAdd runs after the panel is cleared, so any default it puts on the panel is not
            // wiped, and it runs before the state switch.
            PreAdd(m_DataRow);
            this.DataState = DataState.DsAdd;
        }

        private void mnuOperationAdd_Click(object sender, System.EventArgs e)
        {
            // The new record's id comes from SysInfo.GetAvailableID on every add made from the
            // menu or the toolbar.
            long id = SysInfo.GetAvailableID();
            Add(id);
        }

        /// <summary>
        /// The root has no row, so it is never editable. This only opens the panel; Save does the
        /// writing.
        /// </summary>
        private void mnuOperationEdit_Click(object sender, System.EventArgs e)
        {
            TreeNode node = null;
            if (m_CurrentTreeView.SelectedNode != null)
                if (m_CurrentTreeView.SelectedNode != m_CurrentTreeView.Nodes[0])
                {
                    node = m_CurrentTreeView.SelectedNode;
                    m_DataRow = (System.Data.DataRow)m_CurrentTreeView.SelectedNode.Tag;
                    telnozo.util.ControlUtil.EnableControl(pnlClient, true);
                    PreEdit(node);
                    this.DataState = DataState.DsEdit;
                }
        }

        /// <summary>
        /// A delete requires a selected non-root node, no veto from PreDelete, no child nodes, and
        /// the user's confirmation, in that order.
        /// </summary>
        protected virtual void Delete()
        {
            if (m_CurrentTreeView.SelectedNode != null)
                if (m_CurrentTreeView.SelectedNode != m_CurrentTreeView.Nodes[0])
                {
                    DataRow DeleteRow = (DataRow)m_CurrentTreeView.SelectedNode.Tag;
                    string strMsg = PreDelete(m_CurrentTreeView.SelectedNode);
                    if (strMsg == null || strMsg.Length == 0)
                    {
                        // A node with children is refused, so removing a record can never leave
                        // records below it orphaned in the tree.
                        if (m_CurrentTreeView.SelectedNode.Nodes.Count > 0)
                        {
                            telnozo.util.util.ShowInfoMessage("有下级" + m_FieldTitle + "，不能删除！");
                            return;
                        }
                        else if (telnozo.util.util.ShowQuestionMessage(Constant.QuestionDelete))
                        {
                            System.Data.IDbTransaction trans = Connection.BeginTransaction();
                            try
                            {
                                AfterDelete(m_CurrentTreeView.SelectedNode);  //后面有DeleteRow.Delete();
                                DeleteRow.Delete();
                                bool Result;
                                // Writes the deleted row; the tree node is removed only after the
                                // change has been accepted.
                                Result = DataAccess.UpdateDataSet(m_DataSet);
                                if (Result)
                                {
                                    m_DataSet.Data.AcceptChanges();
                                    m_CurrentTreeView.Nodes.Remove(m_CurrentTreeView.SelectedNode);
                                }
                                else
                                {
                                    // Reverts the table and throws, so a failed write takes the
                                    // same catch path as any other error: log, message, rollback.
                                    m_DataSet.Data.RejectChanges();
                                    throw new Exception();
                                }
                                trans.Commit();
                            }
                            catch (Exception exp)
                            {
                                Logger.WriteLog(exp.ToString());
                                telnozo.util.util.ShowInfoMessage(Constant.DeleteError);
                                trans.Rollback();
                            }
                            // Runs after both success and failure: once only the root is left,
                            // edit and delete are disabled and the panel is cleared.
                            if (m_CurrentTreeView.GetNodeCount(true) <= 1)
                            {
                                tbbDelete.Enabled = false;
                                tbbEdit.Enabled = false;
                                mnuOperationDelete.Enabled = false;
                                mnuOperationEdit.Enabled = false;
                                telnozo.util.ControlUtil.ClearControlText(pnlClient);
                            }
                        }
                    }
                    else
                        telnozo.util.util.ShowInfoMessage(strMsg);
                }
        }
        private void mnuOperationDelete_Click(object sender, System.EventArgs e)
        {
            Delete();
        }
        /// <summary>
        /// Handles both add and edit. Each write is bracketed by BeginTransaction and Commit or
        /// Rollback, and a tree node is added or moved only on the success path.
        /// </summary>
        protected virtual void Save()
        {

            if (m_DataState == DataState.DsAdd)
            {
                // Remembered so a failed write can put the selection back where it was.
                TreeNode SelectNode = m_CurrentTreeView.SelectedNode;
                string rst = DataValid(DataState.DsAdd);
                string s;
                if (rst == null || rst.Length == 0)
                {
                    TreeNode tmpTree = null, AddedNode = null;
                    // Copies the panel into the row before the code and name are read, so the node
                    // text reflects what the user typed.
                    FormToObject(m_DataRow);
                    string code = DataUtil.FieldString(m_DataRow[m_FieldID]);
                    string name = DataUtil.FieldString(m_DataRow[m_FieldName]);

                    if (m_HaveRule == false)
                    {
                        // For example, code " 01 " and name "Pump " give "01[Pump]" when m_ShowID
                        // is true, and "Pump" otherwise.
                        s = name.Trim();
                        if (m_ShowID == true)
                            s = code.Trim() + "[" + s + "]";
                        AddedNode = new TreeNode(s);
                        // The node is attached before the write so AfterAdd can receive it; if the
                        // write fails, the catch removes it again.
                        m_CurrentTreeView.Nodes[0].Nodes.Add(AddedNode);
                        System.Data.IDbTransaction trans = Connection.BeginTransaction();
                        try
                        {
                            bool Result;
                            Result = DataAccess.UpdateDataSet(m_DataSet);
                            if (Result)
                            {
                                m_DataSet.Data.AcceptChanges();
                            }
                            else
                            {
                                m_DataSet.Data.RejectChanges();
                                throw new Exception();
                            }
                            AfterAdd(AddedNode);
                            trans.Commit();
                            // The row is tied to the node only after the commit, so a rolled-back
                            // add never leaves a node pointing at it.
                            AddedNode.Tag = m_DataRow;
                            m_CurrentTreeView.SelectedNode = AddedNode;
                            this.DataState = DataState.DsNone;
                            if (m_CurrentTreeView.GetNodeCount(true) <= 1)
                            {
                                tbbDelete.Enabled = false;
                                tbbEdit.Enabled = false;
                                mnuOperationDelete.Enabled = false;
                                mnuOperationEdit.Enabled = false;
                            }
                            telnozo.util.ControlUtil.EnableControl(pnlClient, false);
                        }
                        catch (Exception exp)
                        {
                            Logger.WriteLog(exp.ToString());
                            telnozo.util.util.ShowInfoMessage(Constant.AddError);
                            trans.Rollback();
                            AddedNode.Remove();
                            m_CurrentTreeView.SelectedNode = SelectNode;
                        }
                    }
                    else
                    {
                        //是否有相同的分类号
                        TreeNode FindedNode = ControlUtil.LookupTreeNode(m_CurrentTreeView.Nodes[0], code);
						TreeNode JJNode;
                        // No node has this code yet, so the node's place is found from the code's
                        // length: under its parent node, or directly under the root for a
                        // first-level code.
                        if (FindedNode == null)//无相同的分类号
                        {
                            //录入的不是第一级,查找上一级
                            int PreOff = telnozo.util.util.GetParentLen(m_Rule, code.Length);
                            
                            //找出该编码的父级别长度
                            if (PreOff > 0)//不是第一级
                            {
                                // The first PreOff characters form the parent code; for example,
                                // "0102" with PreOff 2 looks for the node "01".
                                string ParentEquipCode = code.Substring(0, PreOff);

                                //得到父级别的树结点
                                FindedNode = ControlUtil.LookupTreeNode(m_CurrentTreeView.Nodes[0], ParentEquipCode);
                                if (FindedNode != null)
                                {
                                    // The new node goes before the sibling that LookupJJTreeNode
                                    // returns, or at the end of the parent's children when it
                                    // returns null.
                                    JJNode = ControlUtil.LookupJJTreeNode(FindedNode, code);
                                    AddedNode = new TreeNode(code + "[" + name + "]", 0, 1);

                                    if (JJNode != null)
                                        FindedNode.Nodes.Insert( FindedNode.Nodes.IndexOf(JJNode),AddedNode);
                                    else
                                        FindedNode.Nodes.Add(AddedNode);
                                }
                                else
                                {
                                    // AddedNode stays null here, so nothing is saved and the form
                                    // stays in DsAdd for the user to correct the code.
                                    telnozo.util.util.ShowInfoMessage("录入的上一级" + m_FieldTitle + "不存在，请重新输入！");
                                    Control tmpCtl;
                                    tmpCtl = ControlUtil.FindFirstControl(pnlClient);
                                    if (tmpCtl != null)
                                        tmpCtl.Focus();
                                }
                            }
                            else
                            {
                                // With no parent offset, only a code as long as the first level
                                // can be placed, and it goes directly under the root.
                                if (code.Length == m_Rule[0])//是第一级
                                {
                                    JJNode = ControlUtil.LookupJJTreeNode(m_CurrentTreeView.Nodes[0], code);
                                    AddedNode = new TreeNode(code + "[" + name + "]", 0, 1);
                                    if (JJNode != null)
                                        m_CurrentTreeView.Nodes[0].Nodes.Insert( m_CurrentTreeView.Nodes[0].Nodes.IndexOf(JJNode),AddedNode);
                                    else
                                        m_CurrentTreeView.Nodes[0].Nodes.Add(AddedNode);
                                }
                                else
                                {
                                    //判断是否为有效的编码
                                    bool Valid = false;
                                    int Loop;
                                    // For example, with m_Rule {2,4,6,0,...}, a 4-character code
                                    // matches at index 1 and is valid, while a 5-character code
                                    // reaches the zero at index 3 and stops as invalid.
                                    for (Loop = 0; Loop < m_Rule.Length; Loop++)
                                    {
                                        if (m_Rule[Loop] == 0)
                                            break;
                                        if (m_Rule[Loop] == code.Length)
                                        {
                                            Valid = true;
                                            break;
                                        }
                                    }
                                    if (Valid == false)
                                    {
                                        telnozo.util.util.ShowInfoMessage("录入的编码不符合规则，请重新录入！");
                                        Control tmpCtl;
                                        tmpCtl = ControlUtil.FindFirstControl(pnlClient);
                                        if (tmpCtl != null)
                                            tmpCtl.Focus();
                                        return;
                                    }
                                    else
                                    {
                                        // The length matches a deeper level, yet GetParentLen gave
                                        // no positive offset, so this case is reported as a
                                        // missing parent.
                                        telnozo.util.util.ShowInfoMessage("录入的上一级" + m_FieldTitle + "不存在，请重新输入！");
                                        Control tmpCtl;
                                        tmpCtl = ControlUtil.FindFirstControl(pnlClient);
                                        if (tmpCtl != null)
                                            tmpCtl.Focus();
                                    }
                                }
                            }
                            // Reached only when a node was placed; every message branch above
                            // leaves AddedNode null and skips the write.
                            if (AddedNode != null)
                            {
                                // Unlike the path without a rule, the row and the selection are
                                // set before the write, and the catch restores the selection on
                                // failure.
                                AddedNode.Tag = m_DataRow;
                                m_CurrentTreeView.SelectedNode = AddedNode;
                                System.Data.IDbTransaction trans = Connection.BeginTransaction();
                                try
                                {
                                    bool Result;
                                    Result = DataAccess.UpdateDataSet(m_DataSet);
                                    if (Result)
                                    {
                                        m_DataSet.Data.AcceptChanges();
                                    }
                                    else
                                    {
                                        m_DataSet.Data.RejectChanges();
                                        throw new Exception();
                                    }
                                    AfterAdd(AddedNode);
                                    trans.Commit();
                                    // Sets the same buttons as the DataState setter does for
                                    // DsNone, then assigns m_DataState directly at the end of the
                                    // block.
                                    tbbAdd.Enabled = true;
                                    tbbEdit.Enabled = true;
                                    tbbDelete.Enabled = true;
                                    tbbSave.Enabled = false;
                                    tbbCancel.Enabled = false;
                                    tbbRefresh.Enabled = true;
                                    tbbFirst.Enabled = true;
                                    tbbPrior.Enabled = true;
                                    tbbNext.Enabled = true;
                                    tbbLast.Enabled = true;

                                    mnuOperationAdd.Enabled = true;
                                    mnuOperationEdit.Enabled = true;
                                    mnuOperationDelete.Enabled = true;
                                    mnuOperationSave.Enabled = false;
                                    mnuOperationCancel.Enabled = false;
                                    mnuOperationRefresh.Enabled = true;
                                    mnuNaviatorFirst.Enabled = true;
                                    mnuNaviatorLast.Enabled = true;
                                    mnuNaviatorNext.Enabled = true;
                                    mnuNaviatorPrior.Enabled = true;

                                    if (m_CurrentTreeView.GetNodeCount(true) <= 1)
                                    {
                                        tbbDelete.Enabled = false;
                                        tbbEdit.Enabled = false;
                                        mnuOperationDelete.Enabled = false;
                                        mnuOperationEdit.Enabled = false;
                                    }
                                    m_DataState = DataState.DsNone;
                                    telnozo.util.ControlUtil.EnableControl(pnlClient, false);
                                }
                                catch (Exception exp)
                                {
                                    Logger.WriteLog(exp.ToString());
                                    telnozo.util.util.ShowInfoMessage(Constant.AddError);
                                    trans.Rollback();
                                    AddedNode.Remove();
                                    m_CurrentTreeView.SelectedNode = SelectNode;
                                }
                            }
                        }
                        else
                        {
                            // The code already exists in the tree, so the add is refused and focus
                            // returns to the first control of the panel.
                            telnozo.util.util.ShowInfoMessage("录入的" + m_FieldTitle + "已经存在，请重新录入！");
                            //重新设定插入点
                            Control tmpCtl;
                            tmpCtl = ControlUtil.FindFirstControl(pnlClient);
                            if (tmpCtl != null)
                            {
                                tmpCtl.Focus();
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // Shows the text from CustomDataValid and focuses m_ActiveControl; nothing is
                    // written.
                    telnozo.util.util.ShowInfoMessage(rst);
                    m_ActiveControl.Focus();
                    return;
                }
            }
            else if (m_DataState == DataState.DsEdit)
            {
                string rst = DataValid(DataState.DsEdit);
                string s;
                if (rst == null || rst.Length == 0)
                {
                    // The row is taken again from the selected node, and FormToObject writes the
                    // edited values into it before code and name are read.
                    m_DataRow = (System.Data.DataRow)m_CurrentTreeView.SelectedNode.Tag;
                    FormToObject(m_DataRow);
                    TreeNode SelectNode = m_CurrentTreeView.SelectedNode;
                    string code = DataUtil.FieldString(m_DataRow[m_FieldID]);
                    string name = DataUtil.FieldString(m_DataRow[m_FieldName]);
                    TreeNode tmpTree = null, AddedNode = null;
                    if (m_HaveRule == false)
                    {
                        System.Data.IDbTransaction trans = Connection.BeginTransaction();
                        try
                        {
                            bool Result;
                            Result = DataAccess.UpdateDataSet(m_DataSet);
                            if (Result)
                            {
                                m_DataSet.Data.AcceptChanges();
                            }
                            else
                            {
                                m_DataSet.Data.RejectChanges();
                                throw new Exception();
                            }
                            // AfterEdit runs inside the transaction after the data is accepted; an
                            // exception from it rolls back and leaves the node text unchanged.
                            AfterEdit(SelectNode);
                            trans.Commit();
                            s = name.Trim();
                            if (m_ShowID == true)
                                s = code.Trim() + "[" + s + "]";
                            // The node text is rebuilt only after the commit, in the same
                            // "code[name]" or name-only form that add uses.
                            m_CurrentTreeView.SelectedNode.Text = s;
                            DataState = DataState.DsNone;
                            if (m_CurrentTreeView.GetNodeCount(true) <= 1)
                            {
                                tbbDelete.Enabled = false;
                                tbbEdit.Enabled = false;
                                mnuOperationDelete.Enabled = false;
                                mnuOperationEdit.Enabled = false;
                            }
                            telnozo.util.ControlUtil.EnableControl(pnlClient, false);
                        }
                        catch (Exception exp)
                        {
                            Logger.WriteLog(exp.ToString());
                            telnozo.util.util.ShowInfoMessage(Constant.AddError);
                            trans.Rollback();
                        }
                    }
                    else
                    {
                        //是否有相同的分类号
                        TreeNode FindedNode = ControlUtil.LookupTreeNode(m_CurrentTreeView.Nodes[0], code);
                        // A code held by another record is refused, as on the add path.
                        if (FindedNode != null && FindedNode != SelectNode)
                        {
                            telnozo.util.util.ShowInfoMessage("录入的" + m_FieldTitle + "已经存在，请重新录入！");
                            Control tmpCtl = ControlUtil.FindFirstControl(pnlClient);
                            if (tmpCtl != null)
                                tmpCtl.Focus();
                            return;
                        }
                        // If the edited code is the node's own, it is unchanged, and only the node
                        // text is updated.
                        if (FindedNode != null)
                        {
                            // Unchanged code: the node keeps its place, and only its row and text
                            // are updated.
                            System.Data.IDbTransaction trans = Connection.BeginTransaction();
                            try
                            {
                                AfterEdit(m_CurrentTreeView.SelectedNode);
                                bool Result;
                                Result = DataAccess.UpdateDataSet(m_DataSet);
                                if (Result)
                                {
                                    m_DataSet.Data.AcceptChanges();
                                }
                                else
                                {
                                    m_DataSet.Data.RejectChanges();
                                    throw new Exception();
                                }
                                trans.Commit();
                                m_CurrentTreeView.SelectedNode.Text = code + "[" + name + "]";
                                DataState = DataState.DsNone;

                                telnozo.util.ControlUtil.EnableControl(pnlClient, false);
                            }
                            catch (Exception exp)
                            {
                                Logger.WriteLog(exp.ToString());
                                telnozo.util.util.ShowInfoMessage(Constant.EditError);
                                trans.Rollback();
                            }
                        }
                        else
                        {
                            //录入的不是第一级,查找上一级
                            int PreOff = telnozo.util.util.GetParentLen(m_Rule, code.Length);
                            //找出该编码的父级别
                            // A first-level code (PreOff -1) has no parent code, so the lookup
                            // below finds no node and the first-level branch places it.
                            string ParentEquipCode = PreOff > 0 ? code.Substring(0, PreOff) : "";
                            //得到父级别的树结点
                            tmpTree = ControlUtil.LookupTreeNode(m_CurrentTreeView.Nodes[0], ParentEquipCode);
                            // The code changed: the row gets a new node under the parent of its
                            // new code, and the old node is removed once the write succeeds.
                            if (tmpTree != null)
                            {
                                TreeNode JJNode = ControlUtil.LookupJJTreeNode(tmpTree, code);
                                AddedNode = new TreeNode(code + "[" + name + "]", 0, 1);
                                if (JJNode != null)
                                    tmpTree.Nodes.Insert( tmpTree.Nodes.IndexOf(JJNode),AddedNode);
                                else
                                    tmpTree.Nodes.Add(AddedNode);
                            }
                            else//父级别的树结点没有找到，可能是第一级
                            {
                                if (code.Length == m_Rule[0])
                                {
                                    TreeNode JJNode = ControlUtil.LookupJJTreeNode(m_CurrentTreeView.Nodes[0], code);
                                    AddedNode = new TreeNode(code + "[" + name + "]", 0, 1);
                                    if (JJNode != null)
                                        m_CurrentTreeView.Nodes[0].Nodes.Insert( m_CurrentTreeView.Nodes[0].Nodes.IndexOf(JJNode),AddedNode);
                                    else
                                        m_CurrentTreeView.Nodes[0].Nodes.Add(AddedNode);
                                }
                                else
                                {
                                    telnozo.util.util.ShowInfoMessage("录入的上一级" + m_FieldTitle + "不存在，请重新输入！");
                                    Control tmpCtl;
                                    tmpCtl = ControlUtil.FindFirstControl(pnlClient);
                                    if (tmpCtl != null)
                                        tmpCtl.Focus();
                                }
                            }
                            // When no place was found, the message above was the only effect and
                            // the form stays in DsEdit.
                            if (AddedNode != null)
                            {
                                AddedNode.Tag = m_DataRow;
                                m_CurrentTreeView.SelectedNode = AddedNode;
                                System.Data.IDbTransaction trans = Connection.BeginTransaction();
                                try
                                {
                                    // The node's row is the edited row itself (m_DataRow), so it is
                                    // written as a change under its new code, not deleted.
                                    bool Result;
                                    Result = DataAccess.UpdateDataSet(m_DataSet);
                                    if (Result)
                                    {
                                        m_DataSet.Data.AcceptChanges();
                                    }
                                    else
                                    {
                                        m_DataSet.Data.RejectChanges();
                                        throw new Exception();
                                    }
                                    AfterEdit(AddedNode);
                                    trans.Commit();
                                    // The old node is removed only after the commit; if the write
                                    // fails, the new node is removed instead and the old selection
                                    // is restored.
                                    SelectNode.Remove();
                                    DataState = DataState.DsNone;
                                    telnozo.util.ControlUtil.EnableControl(pnlClient, false);
                                }
                                catch (Exception exp)
                                {
                                    Logger.WriteLog(exp.ToString());
                                    telnozo.util.util.ShowInfoMessage(Constant.EditError);
                                    trans.Rollback();
                                    AddedNode.Remove();
                                    m_CurrentTreeView.SelectedNode = SelectNode;
                                }
                            }
                        }
                    }
                }
                else
                {
                    telnozo.util.util.ShowInfoMessage(rst);
                    m_ActiveControl.Focus();
                }
            }
        }
        private void mnuOperationSave_Click(object sender, System.EventArgs e)
        {
            // Moving focus onto the toolbar lets the edited control finish its leave and
            // validation events before Save reads the panel.
            tbarrutfDataForm.Focus();
            Save();
        }

        private void mnuOperationCancel_Click(object sender, System.EventArgs e)
        {
            // AfterCancel sees the unsaved values before RejectChanges reverts every pending
            // change in the table, including a row added by Add.
            AfterCancel();
            m_DataSet.Data.RejectChanges();
            if (m_DataState == DataState.DsAdd)
            {
                // In add mode the panel shows the selected record again, or is cleared when the
                // root or nothing is selected.
                if (m_CurrentTreeView.SelectedNode == m_CurrentTreeView.Nodes[0])
                    ControlUtil.ClearControlText(pnlClient);
                else if (m_CurrentTreeView.SelectedNode == null)
                    ControlUtil.ClearControlText(pnlClient);
                else if (m_CurrentTreeView.SelectedNode != null && m_CurrentTreeView.SelectedNode.Tag != null)
                    ObjectToForm(m_CurrentTreeView.SelectedNode.Tag);           //自动激活当前树节点

            }
            else if (m_DataState == DataState.DsEdit)
            {
                if (m_CurrentTreeView.SelectedNode != null && m_CurrentTreeView.SelectedNode.Tag != null)
                    ObjectToForm(m_CurrentTreeView.SelectedNode.Tag);
            }
            // Back to idle with the panel locked, whichever mode was cancelled.
            DataState = DataState.DsNone;
            telnozo.util.ControlUtil.EnableControl(pnlClient, false);
        }
        #endregion

        //初始化TreeView
        protected virtual void InitTreeView()
        {
            string s;

            // Rebuilds the tree from scratch, so any expansion and selection are lost; it needs
            // m_CurrentTreeView, m_DataSet and the field names to be set beforehand.
            m_CurrentTreeView.Nodes.Clear();
            s = m_Caption;
            if (m_ShowRule == true)
            {
                // Lists each level's own length. For example, m_Rule {2,4,6,0,...} gives
                // "(格式：2-2-2)": 2, then 4−2, then 6−4, with the zero entries skipped.
                s += "(格式：" + m_Rule[0];
                for (int i = 1; i < m_Rule.Length; i++)
                {
                    if (m_Rule[i] != 0)
                        s += "-" + (m_Rule[i] - m_Rule[i - 1]);
                }
                s += ")";

            }
            TreeNode root = new TreeNode(s, 0, 1);
            m_CurrentTreeView.Nodes.Add(root);                 //插入根结点
            telnozo.util.ControlUtil.TreeViewInit(m_CurrentTreeView, root, m_Rule, m_DataSet, m_FieldID, m_FieldName, 1, m_ShowID, m_HaveRule);

            //查点是否读出数据
            if (m_CurrentTreeView.GetNodeCount(true) > 1)
            {
                // Selects the first record when any was loaded, so the panel has a record to show.
                m_CurrentTreeView.SelectedNode = m_CurrentTreeView.Nodes[0].Nodes[0];
            }
            // The panel stays locked until Add or Edit unlocks it.
            telnozo.util.ControlUtil.EnableControl(pnlClient, false);

        }
        /// <summary>
        /// Runs from the Load event. The order matters: rule reset, then PreFormLoad, then the
        /// caption check, then the tree, then the state. DataState is set only after InitTreeView
        /// has filled the tree it reads.
        /// </summary>
        private void FormLoad()
        {
            //规则字段空白
            for (int i = 0; i < m_Rule.Length; i++)
                m_Rule[i] = 0;

            PreFormLoad();		//调用用户自定义部分

            // Without a caption, the built-in tree setup, state and toolbar text are all skipped,
            // and AfterFormLoad is not called.
            if (m_Caption == null)	//如果没有用户的简单方式初始化
                return;

            if (m_Filter == null)
                m_Filter = "BChoiceFlag = '1'";

            InitTreeView();
            this.DataState = DataState.DsNone;
            this.Text = m_Caption;
            mnuToolBarContainWord.Checked = ApplicationConfig.ShowButtonText;
            // The null sender skips the toggle, so this only applies the saved ShowButtonText
            // setting to the toolbar.
            mnuToolBarContainWord_Click(null, null);
            AfterFormLoad();        //调用用户自定义部分
        }

        private void mnuOperationRefresh_Click(object sender, System.EventArgs e)
        {
            RefreshData();
        }
        #region ------导航-------
        private void mnuNaviatorFirst_Click(object sender, System.EventArgs e)
        {
            // Selects the first child of the root, which is the first record when the tree holds
            // any.
            if (m_CurrentTreeView.GetNodeCount(true) > 1)
                m_CurrentTreeView.SelectedNode = m_CurrentTreeView.Nodes[0].Nodes[0];
        }

        private void mnuNaviatorPrior_Click(object sender, System.EventArgs e)
        {
            TreeNode tmpNode;
            if (m_CurrentTreeView.GetNodeCount(true) > 1)
            {
                tmpNode = m_CurrentTreeView.SelectedNode;
                TreeNode lastNode = ControlUtil.GetPriorNode(tmpNode);
                // The move is skipped when the prior node would be the root, so navigation never
                // lands on the caption node.
                if (lastNode != m_CurrentTreeView.Nodes[0])
                    m_CurrentTreeView.SelectedNode = lastNode;
            }
        }

        private void mnuNaviatorNext_Click(object sender, System.EventArgs e)
        {
            TreeNode tmpNode;
            if (m_CurrentTreeView.GetNodeCount(true) > 1)
            {
                tmpNode = m_CurrentTreeView.SelectedNode;
                TreeNode lastNode = ControlUtil.GetNextNode(tmpNode);
                // Moves to the node GetNextNode returns, as long as the current selection is not
                // the root.
                if (tmpNode != m_CurrentTreeView.Nodes[0])
                    m_CurrentTreeView.SelectedNode = lastNode;
            }
        }

        private void mnuNaviatorLast_Click(object sender, System.EventArgs e)
        {
            if (m_CurrentTreeView.GetNodeCount(true) > 1)
                m_CurrentTreeView.SelectedNode = ControlUtil.GetLastNode(m_CurrentTreeView.Nodes[0]);
        }
        #endregion

        private void mnuFileExit_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        protected virtual void FormResize()
        {
            // Integer arithmetic truncates; for example, a form 1001 pixels wide gives 2002 / 5 =
            // 400 for the left panel.
            pnlLeft.Width = this.Width * 2 / 5;
        }
        private void telnozoDataForm_Resize(object sender, System.EventArgs e)
        {
            FormResize();
        }

        private void telnozoDataForm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {

        }

        private void mnuFilePrintView_Click(object sender, System.EventArgs e)
        {
            // All records are collected from the tree on every call, so the preview shows the tree
            // as it is now.
            if (m_PrintView == null)
                m_PrintView = new PrintView(telnozo.util.ControlUtil.GetAllObject(m_CurrentTreeView.Nodes[0]), m_ObjectFieldChinNames, m_ObjectFieldNames);
            else
                m_PrintView.RefreshData(telnozo.util.ControlUtil.GetAllObject(m_CurrentTreeView.Nodes[0]));
            m_PrintView.ShowDialog();
        }

        /// <summary>
        /// Hiding stores each button's text in its Tag and then blanks the text; showing copies the
        /// Tag back, and only buttons whose Tag is set get text back.
        /// </summary>
        public static void ButtonTextVisible(System.Windows.Forms.ToolBar toolbar, bool bVisible)
        {
            int iCount = toolbar.Buttons.Count;
            for (int i = 0; i < iCount; i++)
            {
                System.Windows.Forms.ToolBarButton button = toolbar.Buttons[i];
                if (bVisible)
                {
                    if (button.Tag != null)
                        button.Text = button.Tag.ToString();
                }
                else
                {
                    button.Tag = button.Text;
                    button.Text = "";
                }
            }
        }

        private void mnuToolBarContainWord_Click(object sender, System.EventArgs e)
        {
            // A null sender comes from FormLoad and applies the current check without toggling it;
            // a real click flips the check first.
            if (sender != null)
                mnuToolBarContainWord.Checked = !mnuToolBarContainWord.Checked;
            ApplicationConfig.ShowButtonText = mnuToolBarContainWord.Checked;
            if (mnuToolBarContainWord.Checked)
            {
                tbarrutfDataForm.AutoSize = true;
                ButtonTextVisible(tbarrutfDataForm, true);
            }
            else
            {
                tbarrutfDataForm.AutoSize = false;
                // With text hidden, AutoSize is switched off and the toolbar is given a fixed
                // 23-pixel height.
                tbarrutfDataForm.Size = new System.Drawing.Size(256, 23);
                ButtonTextVisible(tbarrutfDataForm, false);
            }
        }

        private void mnuFilePrintSet_Click(object sender, System.EventArgs e)
        {
            if (m_PrintView == null)
                m_PrintView = new PrintView(telnozo.util.ControlUtil.GetAllObject(m_CurrentTreeView.Nodes[0]), m_ObjectFieldChinNames, m_ObjectFieldNames);
            else
                m_PrintView.RefreshData(telnozo.util.ControlUtil.GetAllObject(m_CurrentTreeView.Nodes[0]));
            // Builds or refreshes the shared view first, so the print setup applies to the same
            // view that Print and Preview use.
            m_PrintView.PrintSet();
        }

        private void telnozoDataForm_Closed(object sender, System.EventArgs e)
        {
            if (m_PrintView != null)
                m_PrintView.Close();
        }

        private void mnuFilePrint_Click(object sender, System.EventArgs e)
        {
            if (m_PrintView == null)
                m_PrintView = new PrintView(telnozo.util.ControlUtil.GetAllObject(m_CurrentTreeView.Nodes[0]), m_ObjectFieldChinNames, m_ObjectFieldNames);
            else
                m_PrintView.RefreshData(telnozo.util.ControlUtil.GetAllObject(m_CurrentTreeView.Nodes[0]));
            // Prints the rows currently in the tree, with no preview.
            m_PrintView.Print();
        }

        private void mnuFileExportData_Click(object sender, System.EventArgs e)
        {
            if (m_PrintView == null)
                m_PrintView = new PrintView(telnozo.util.ControlUtil.GetAllObject(m_CurrentTreeView.Nodes[0]), m_ObjectFieldChinNames, m_ObjectFieldNames);
            else
                m_PrintView.RefreshData(telnozo.util.ControlUtil.GetAllObject(m_CurrentTreeView.Nodes[0]));
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog.FileName;
                // FilterIndex is 1-based in filter order: 1 Excel, 2 HTML, 3 RTF, 4 PDF, 5 image,
                // 6 text. Any other value falls to the image export.
                switch (saveFileDialog.FilterIndex)
                {
                    case 1:
                        m_PrintView.ExportDataToFile(filename, telnozo.WinForm.ExportFileType.EftXls);
                        break;
                    case 2:
                        m_PrintView.ExportDataToFile(filename, telnozo.WinForm.ExportFileType.EftHtml);
                        break;
                    case 3:
                        m_PrintView.ExportDataToFile(filename, telnozo.WinForm.ExportFileType.EftRtf);
                        break;
                    case 4:
                        m_PrintView.ExportDataToFile(filename, telnozo.WinForm.ExportFileType.EftPdf);
                        break;
                    case 5:
                        m_PrintView.ExportDataToFile(filename, telnozo.WinForm.ExportFileType.EftImage);
                        break;
                    case 6:
                        m_PrintView.ExportDataToFile(filename, telnozo.WinForm.ExportFileType.EftTxt);
                        break;
                    default:
                        m_PrintView.ExportDataToFile(filename, telnozo.WinForm.ExportFileType.EftImage);
                        break;
                }
            }
        }

        private void telnozoDataForm_Load(object sender, System.EventArgs e)
        {
            // All load work is in FormLoad, so the hooks run when the window is first shown.
            FormLoad();
        }

        private void mnuHelpHelp_Click(object sender, System.EventArgs e)
        {
            ShowHelp();
        }
    }
	#endregion
}
