/*
 * Shows and edits one accounting year's rows for one enterprise from a data table, with one grid
 * column per indicator of the matching indicator group. If the table has no rows yet, the
 * constructor creates them. Rows come from the first source-6 indicator's '|' separated formula,
 * and source-7 formula columns are filled through the shared static expression engine. The new
 * rows are then saved and queried again. The toolbar's Save and Cancel buttons and the closing
 * handler all call RefreshRowState, directly or through DataChange, before reading changes, so an
 * edit still open in a cell is counted. Cell drawing blanks zero numbers, and editor validation
 * limits what can be entered in rows 1 and 2.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Data.Filtering;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using PeldaLin.GARVODOR.FullBizStatusSrv;

using PeldaLin.GARVODOR.BaseClasses;

using System.Data;

using JalraDex.WinForm;
using JalraDex.ClientData;
using JalraDex.util;
using JalraDex.Data;
using DataPerdure = telnozo.Data.DataPerdure;

using CICTaxResourceData;
using ElriVia;
//using CICReport.Report; (declared nowhere)
using JalraDex;

using Microsoft.Practices.CompositeUI;
using DevExpress.XtraBars;

using PeldaLin.GARVODOR.MsgService;


namespace PeldaLin.GARVODOR.CICTaxModule
{
	/// <summary>
	/// telnozoMenuGrid 的摘要说明。
	/// </summary>
	public class telnozoMenuGrid : BaseForm
	{
		public DevExpress.XtraGrid.GridControl grdMenu;
		public DevExpress.XtraGrid.Views.Grid.GridView grdvMenu;
		private System.Windows.Forms.Panel pnlClient;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemSave;
		private DevExpress.XtraBars.BarLargeButtonItem btnItemCancel;
		private DevExpress.XtraBars.BarLargeButtonItem btnExist;
		/// <summary>
		/// Shared singleton instance; in this form it is used only by Save, to reset the
		/// enterprise's generated-report flag.
		/// </summary>
		private FullBizStatusSrv.FullBizStatusService bizserv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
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
        private BarButtonItem barButtonItem2;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Splitter splHelp;
		private DevExpress.XtraEditors.PanelControl pnlBottom;
		private System.Windows.Forms.TextBox txtHelp;
		private System.Windows.Forms.Panel pnlTitle;
		private System.Windows.Forms.PictureBox picHelp;

		/// <summary>
		/// Dataset bound to the grid; every handler reads its first table. The constructor replaces
		/// it with a fresh query after seeding rows.
		/// </summary>
		private telnozoDataSet m_dsTZData;
		/// <summary>
		/// True while the help panel is expanded, matching its designer height of 110.
		/// </summary>
		private bool m_IsOpen = true;
        /// <summary>
        /// Indicators that get a column, in the order FindTZBargets returned them; an index here
        /// equals the column's VisibleIndex and the index used in the formula passes.
        /// </summary>
        private IList m_BargetList = new ArrayList();
       
		
		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Builds the editor for integer columns: numbers display and edit with format "N", and
		/// input is limited by a numeric mask.
		/// </summary>
		private RepositoryItemTextEdit InitTxtInteger(int Len)
		{
            RepositoryItemTextEdit tzTextEdit = new RepositoryItemTextEdit();
			tzTextEdit.AutoHeight = false;
			tzTextEdit.DisplayFormat.FormatString = "N";
			tzTextEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			tzTextEdit.EditFormat.FormatString = "N";
			tzTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			// The length sets the digit count of the numeric mask; for example 8 gives "d8".
			tzTextEdit.Mask.EditMask = "d"+Len.ToString();
			tzTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			return tzTextEdit;
		}

		/// <summary>
		/// Builds the editor for decimal and double columns, the same as the integer editor except
		/// that the mask limits decimal places instead of digits.
		/// </summary>
		private RepositoryItemTextEdit InitTxtDecimal(int Len)
		{
            RepositoryItemTextEdit tzTextEdit = new RepositoryItemTextEdit();
			tzTextEdit.AutoHeight = false;
			tzTextEdit.DisplayFormat.FormatString = "N";
			tzTextEdit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			tzTextEdit.EditFormat.FormatString = "N";
			tzTextEdit.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			// The length sets the decimal places of the mask; for example 2 gives "f2".
			tzTextEdit.Mask.EditMask = "f"+Len.ToString();
			tzTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			return tzTextEdit;
		}

		private RepositoryItemCheckEdit InitTxtBool()
		{
            RepositoryItemCheckEdit tzCheckEdit = new RepositoryItemCheckEdit();
			tzCheckEdit.AutoHeight = false;
			tzCheckEdit.ValueGrayed = "";
			return tzCheckEdit;
		}

		/// <summary>
		/// Date editor with the Today and Clear buttons hidden and null input disallowed, so a date
		/// cell cannot be emptied from the editor.
		/// </summary>
		private RepositoryItemDateEdit InitTxtDate()
		{
            RepositoryItemDateEdit tzDateEdit = new RepositoryItemDateEdit();
            tzDateEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			tzDateEdit.AutoHeight = false;
			tzDateEdit.NullDate = "";
			tzDateEdit.ShowToday = false;
			tzDateEdit.ShowClear = false;
			return tzDateEdit;
		}

		/// <summary>
		/// Plain text editor capped at Len characters; the constructor uses it for any column type
		/// not matched as numeric or date.
		/// </summary>
		public RepositoryItemTextEdit InitTxtString(int Len)
		{
            RepositoryItemTextEdit tzTextEdit = new RepositoryItemTextEdit();
			tzTextEdit.AutoHeight = false;
			tzTextEdit.MaxLength = Len;
			return tzTextEdit;
		}


		/// <summary>
		/// tzEngName is the table queried and, without its first character, the indicator group;
		/// tzChinName becomes the caption. InitializeComponent must run first because the column
		/// loop adds to grdvMenu.
		/// </summary>
		public telnozoMenuGrid(string tzEngName,string tzChinName,string NotVisible)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.Text = tzChinName; 
            // The filter is built by concatenating the year and enterprise id into the query text.
            m_dsTZData = DataAccess.getDataSet(tzEngName, " cYear = '" + ApplicationConfig.AccYear + "' and iEnpInfoID = " + ApplicationConfig.EnpInfoID,"Iid", true);

            // The first character of the table name is dropped to form the indicator group name.
            IList tzData = PubDBClass.FTBusModalBarget.FindTZBargets(tzEngName.Substring(1, tzEngName.Length - 1), ApplicationConfig.AccYear);
			string sNotVisi = NotVisible;
			// NotVisible is a '|' separated list of field names in the form "F" + indicator code.
			// Matching indicators get no column and take no part in the formula passes below.
			string[] pNotVisi = sNotVisi.Split('|');
			// Keeps the indicators in their returned order, so the columns appear in that order.
			for(int i =0;i<tzData.Count;i++)
			{
				PubDBClass.FTBusModalBarget tzBuget = (PubDBClass.FTBusModalBarget)tzData[i];
				//查找是否发现指标
				int iIndex = util.StringArrayIndexOf(pNotVisi,"F"+tzBuget.CBargetCode);
				// A -1 index means the field is not in the hidden list, so the indicator is kept.
				if(iIndex == -1)
					this.m_BargetList.Add(tzBuget);
			}
			for(int i =0;i<m_BargetList.Count;i++)
			{
				PubDBClass.FTBusModalBarget tzBuget = (PubDBClass.FTBusModalBarget)m_BargetList[i];
				DevExpress.XtraGrid.Columns.GridColumn tzColumn = new GridColumn();		
				if (util.StringIsEmpty(tzBuget.CBargetNameExpr))
				{
					tzColumn.Caption = tzBuget.CBargetName;
				}
				else
				{
					// The engine is static and shared: setting Expression and then reading Result
					// evaluates that text, so the caption is the evaluated name expression.
					ElriVia.telnozoExpr.ExpressionEngine.Expression = tzBuget.CBargetNameExpr;
					tzColumn.Caption = ElriVia.telnozoExpr.ExpressionEngine.Result.ToString();
				}
				tzColumn.FieldName = "F"+tzBuget.CBargetCode;
				tzColumn.OptionsColumn.AllowMove = false;
				tzColumn.OptionsColumn.AllowSize = false;
				tzColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
				tzColumn.OptionsFilter.AllowAutoFilter = false;
				tzColumn.OptionsFilter.AllowFilter = false;
				// The editor is chosen from the data column type, so every visible indicator must
				// have a matching "F" + code column in the table, or this lookup fails.
				string DataType = this.m_dsTZData.Data.Tables[0].Columns[tzColumn.FieldName].DataType.FullName.ToLower();
				if(DataType == "system.decimal"||DataType == "system.double")
				{
					tzColumn.ColumnEdit = InitTxtDecimal(tzBuget.IBargetLen);
				}
				else if(DataType == "system.datetime")
				{
                    tzColumn.ColumnEdit = InitTxtDate();
                }
                else if (DataType == "system.int32" || DataType == "system.int16")
                {
                    tzColumn.ColumnEdit = InitTxtInteger(tzBuget.IBargetLen);
                }
                else
                {
                    tzColumn.ColumnEdit = InitTxtString(tzBuget.IBargetLen);
                }
				// VisibleIndex follows the list position i, so columns keep indicator order even
				// though moving is disabled.
				this.grdvMenu.Columns.Add(tzColumn);
				tzColumn.Visible = true;
				tzColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
				tzColumn.VisibleIndex = i;
				// Source-6 columns hold the generated row labels; they are widened and cannot take
				// focus, so they are not edited.
				if (tzBuget.CBargetFrom =="6")
				{
					
					tzColumn.Width = 150;
					tzColumn.OptionsColumn.AllowFocus =false;
				}
			}
			//如果没有数据生成行
			if (this.m_dsTZData.IsEmpty)
			{
				// Stays -1 when no indicator has source "6"; then no rows are created, the formula
				// pass below runs zero times and only an empty table is saved.
				int iFormulSQL = -1;
				for(int i =0;i<m_BargetList.Count;i++)
				{
					PubDBClass.FTBusModalBarget tzBuget = (PubDBClass.FTBusModalBarget)m_BargetList[i];
					// Only the first indicator whose source is "6" drives row creation. Each '|'
					// segment of its formula becomes one row, so "a|b|c" yields three rows, and
					// the break ignores any later source-6 indicators.
					if (tzBuget.CBargetFrom == "6")
					{
						iFormulSQL = i;
						string[] tzExprDatas = tzBuget.CFormulaSQL.Split('|');
						for(int j =0;j<tzExprDatas.Length;j++)
						{
							DataRow dr = this.m_dsTZData.GetNewRecord(true);
							// The year and enterprise id are set so the new rows match the filter
							// used by the query and the re-query.
							dr["cYear"] = ApplicationConfig.AccYear;
							dr["iEnpInfoID"] = ApplicationConfig.EnpInfoID;
							string sForumSQL = tzExprDatas[j];
							ElriVia.telnozoExpr.ExpressionEngine.Expression = sForumSQL;
							object sResult = ElriVia.telnozoExpr.ExpressionEngine.Result;
							// When the expression engine gives no result, the raw segment text is
							// stored, so plain labels can be written in the formula.
							if (sResult == null)                                    
							{
								sResult = sForumSQL;
							}
							// The value is also registered with the engine under code and row
							// index, so later formulas on the same row can refer to it.
							ElriVia.telnozoExpr.ExpressionEngine.SetBargetValue(sResult.ToString(),tzBuget.CBargetCode,j);
							dr["F"+tzBuget.CBargetCode] = sResult;
						}
						break;
					}
				}
				// The source-6 column is skipped here because it already holds values.
				// CurrentBargetRow is set before each row so source-7 formulas evaluate against
				// that row.
				for(int j =0;j<this.m_dsTZData.RowCount;j++)
				{
					// Rows are visited in table order, so j is the same row index that the
					// source-6 pass registered values under.
					DataRow dr = this.m_dsTZData.CurrentTable.Rows[j];
					ApplicationConfig.CurrentBargetRow = j;
					for(int k = 0;k<this.m_BargetList.Count;k++)
					{
						//过滤公式指标列
						if(k!=iFormulSQL)
						{
							PubDBClass.FTBusModalBarget tzBuget = (PubDBClass.FTBusModalBarget)m_BargetList[k];
							if (tzBuget.CBargetFrom =="7")
							{ 
								ElriVia.telnozoExpr.ExpressionEngine.Expression = tzBuget.CFormulaSQL;
								object sResult = ElriVia.telnozoExpr.ExpressionEngine.Result;
								if (sResult == null)
								{
									// A null result is stored as DBNull; DBNull.Value.ToString()
									// is an empty string, so the engine registers "" for that code
									// and row.
									sResult = DBNull.Value;
								}
								ElriVia.telnozoExpr.ExpressionEngine.SetBargetValue(sResult.ToString(),tzBuget.CBargetCode,j);
								dr["F"+tzBuget.CBargetCode] = sResult;
							}
						}
					}
				}
				//更新到数据库
				if (DataAccess.UpdateDataSet(this.m_dsTZData))
				{
					this.m_dsTZData.Data.AcceptChanges();
					//重新查询
					this.m_dsTZData = DataAccess.getDataSet(	tzEngName," cYear = '"+ApplicationConfig.AccYear+"' and iEnpInfoID = "+ApplicationConfig.EnpInfoID,"Iid",true);
				}
			}
			//绑定数据
            this.grdMenu.DataSource = this.m_dsTZData.CurrentTable;
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components created by the designer, such as the bar manager, are released with the
			// form.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(telnozoMenuGrid));
            this.grdMenu = new DevExpress.XtraGrid.GridControl();
            this.grdvMenu = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlClient = new System.Windows.Forms.Panel();
            this.splHelp = new System.Windows.Forms.Splitter();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picHelp = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.grdMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvMenu)).BeginInit();
            this.pnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMenu
            // 
            this.grdMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMenu.EmbeddedNavigator.Name = "";
            this.grdMenu.Location = new System.Drawing.Point(0, 0);
            this.grdMenu.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.grdMenu.MainView = this.grdvMenu;
            this.grdMenu.Name = "grdMenu";
            this.grdMenu.Size = new System.Drawing.Size(600, 226);
            this.grdMenu.TabIndex = 1;
            this.grdMenu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdvMenu});
            // 
            // grdvMenu
            // 
            this.grdvMenu.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
            this.grdvMenu.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvMenu.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvMenu.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvMenu.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.grdvMenu.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grdvMenu.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.grdvMenu.ColumnPanelRowHeight = 17;
            this.grdvMenu.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.grdvMenu.GridControl = this.grdMenu;
            this.grdvMenu.Name = "grdvMenu";
            this.grdvMenu.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdvMenu.OptionsCustomization.AllowFilter = false;
            this.grdvMenu.OptionsMenu.EnableColumnMenu = false;
            this.grdvMenu.OptionsMenu.EnableFooterMenu = false;
            this.grdvMenu.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdvMenu.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvMenu.OptionsPrint.AutoWidth = false;
            this.grdvMenu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdvMenu.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.grdvMenu.OptionsView.RowAutoHeight = true;
            this.grdvMenu.OptionsView.ShowDetailButtons = false;
            this.grdvMenu.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvMenu.OptionsView.ShowGroupPanel = false;
            this.grdvMenu.OptionsView.ShowIndicator = false;
            this.grdvMenu.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvMenu_ShowingEditor);
            this.grdvMenu.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdvMenu_CustomDrawCell);
            this.grdvMenu.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvMenu_ValidatingEditor);
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.grdMenu);
            this.pnlClient.Controls.Add(this.splHelp);
            this.pnlClient.Controls.Add(this.pnlBottom);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 42);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(600, 339);
            this.pnlClient.TabIndex = 3;
            // 
            // splHelp
            //
            this.splHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splHelp.Location = new System.Drawing.Point(0, 226);
            this.splHelp.Name = "splHelp";
            this.splHelp.Size = new System.Drawing.Size(600, 3);
            this.splHelp.TabIndex = 11;
            this.splHelp.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.txtHelp);
            this.pnlBottom.Controls.Add(this.pnlTitle);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 229);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(600, 110);
            this.pnlBottom.TabIndex = 12;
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
            this.txtHelp.Size = new System.Drawing.Size(596, 83);
            this.txtHelp.TabIndex = 5;
            this.txtHelp.Text = "第一行“亏损或盈利额”填报对应年度的主表的第16行“纳税调整后所得”的数据（亏损额以“－”表示）；\r\n第二行“合并分立企业转入可弥补亏损额”：填报按税收规定可以并入的合并、分立企业的亏损额（以“－”表示）；\r\n第三行填写上述5个年度已经弥补的在上述5个年度之前的亏损额。";
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTitle.BackgroundImage")));
            this.pnlTitle.Controls.Add(this.picHelp);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(2, 2);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(596, 23);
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
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {this.btnItemSave, this.btnExist, this.btnItemCancel, this.barButtonItem1, this.barSubItem1, this.barMdiChildrenListItem1, this.btnEditFields, this.barButtonItem3, this.barLargeButtonItem1, this.barButtonItem2});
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemSave, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnItemCancel, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExist, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            // telnozoMenuGrid
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(600, 381);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = false;
            this.Name = "telnozoMenuGrid";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.telnozoMenuGrid_Closing);
            this.Load += new System.EventHandler(this.telnozoMenuGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvMenu)).EndInit();
            this.pnlClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region 额外功能实现
		/// <summary>
		/// Runs for every cell drawn and looks up the column's data type by field name, so each
		/// grid column must exist in the table.
		/// </summary>
		private void grdvMenu_CustomDrawCell(object sender,RowCellCustomDrawEventArgs e)
		{
			GridColumn tzColumn = e.Column;
			string DataType = this.m_dsTZData.Data.Tables[0].Columns[tzColumn.FieldName].DataType.FullName.ToLower();
			if(DataType == "system.decimal"||DataType == "system.double")
			{
				// Zero amounts are drawn blank so unfilled cells look empty; the stored value
				// stays zero.
				if(util.IsZero (e.CellValue))
				{
					e.DisplayText = "";
				}
				else
				{
					// Non-zero amounts are shown with format "N", for example 1234.5 as 1,234.50
					// under a culture using comma grouping.
					e.DisplayText = JalraDex.util.util.StrToFloat(e.CellValue).ToString("N");
				}
			}
			else if(DataType == "system.int32" || DataType =="system.int16")
			{
				// Non-zero integers keep the grid's default text; only zero is blanked.
				if(util.IsZero (e.CellValue))
				{
					e.DisplayText = "";
				}
			}
		}

		/// <summary>
		/// Posts the pending cell edit, writes the dataset and, on success, calls AcceptChanges so
		/// that DataChange reports no changes afterwards.
		/// </summary>
		private bool Save()
		{
			this.RefreshRowState();
			bool bSaved = DataAccess.UpdateDataSet(this.m_dsTZData);
			if (bSaved)
			{
				this.m_dsTZData.Data.AcceptChanges();
				util.ShowInfoMessage(this.Text+"保存成功！");
			}
			else
			{
				util.ShowErrorMessage("保存"+this.Text+"发生错误！");
			}
            // The enterprise's generated-report flag is reset after any save attempt, successful
            // or not, because the source data may have changed.
            bizserv.SetEnterPTaxBuilded(0);//修改当前业务表企业主体表的报表数据库为未生成状态
			// This returns false when the update fails, so the closing handler cancels after a
			// Yes answer.
			return bSaved;
		}

		private void RefreshRowState()
		{
			// With a single row, both assignments set row 0, so the focus does not move.
			int Index = this.grdvMenu.FocusedRowHandle;
			// Moving focus off the current row and back forces the grid to post the pending cell
			// edit into the DataRow, so GetChanges and UpdateDataSet see it. On the last row focus
			// goes to row 0 instead, since Index + 1 would fall past the end.
			if (Index == this.grdvMenu.RowCount - 1)
			{
				this.grdvMenu.FocusedRowHandle = 0;
			}
			else
			{
				this.grdvMenu.FocusedRowHandle = Index + 1;
			}
			this.grdvMenu.FocusedRowHandle = Index;
		}

		/// <summary>
		/// Reports whether the table has any added, modified or deleted rows; GetChanges returns
		/// null when there are none, which counts as unchanged.
		/// </summary>
		private bool DataChange()
		{
			this.RefreshRowState();
			System.Data.DataTable dtChange = this.m_dsTZData.Data.Tables[0].GetChanges();
			if (dtChange != null && dtChange.Rows.Count > 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region 窗体及工具条事件
		/// <summary>
		/// Runs for every close, including the Exit button, so unsaved edits always prompt.
		/// </summary>
		private void telnozoMenuGrid_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.DataChange())
			{
				// Yes saves and closes, No closes and drops the edits, and Cancel keeps the window
				// open.
				System.Windows.Forms.DialogResult rs = util.ShowCancelQuestionMessage(this.Text+"数据已经过修改，是否保存？");
				if (rs == DialogResult.Yes)
				{
					if (!this.Save())
					{
						// A failed save keeps the form open, so the edits are not lost.
						e.Cancel = true;
					}
				}
				else if(rs == DialogResult.Cancel)
				{
					e.Cancel = true;
				}
			}
		}

		private void btnItemSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The result is ignored here because Save already shows the success or error message.
			this.Save();
		}

		private void btnItemCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Pending cell edits are posted first so that they count as changes and are rolled
			// back by RejectChanges.
			this.RefreshRowState();
			if (this.DataChange())
			{
				if (util.ShowQuestionMessage("是否确认取消所做的修改？"))
				{
					// Restores every row to its state at the last AcceptChanges, that is, the last
					// successful save or the load.
					this.m_dsTZData.Data.RejectChanges();
				}
			}
		}

		private void btnExist_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Closing raises telnozoMenuGrid_Closing, which handles the save prompt.
			this.Close();
		}

		private void grdvMenu_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			int rowHandle = this.grdvMenu.FocusedRowHandle;
			GridColumn curColumn = this.grdvMenu.FocusedColumn;
		}

		/// <summary>
		/// Checks the value being entered before it is posted, based on the focused row handle;
		/// sorting and filtering are disabled on the generated columns, so handles follow table row
		/// order.
		/// </summary>
		private void grdvMenu_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
		{
			// Row handle 1 is the merged or split enterprise loss row; a value above zero is
			// rejected, so zero and negative amounts pass.
			if (this.grdvMenu.FocusedRowHandle == 1)
			{
				// A value that converts to 0 passes the check, and so does any negative amount.
				double Val = util.StrToDouble(e.Value);
				if (Val > 0)
				{
					e.Valid = false;
					e.ErrorText = "合并分立企业转入可弥补的亏损额必须小于等于零";
				}
			}
			else if (this.grdvMenu.FocusedRowHandle == 2)
			{
                // Row handle 2 is checked against rows 0 and 1 of the same column. For example,
                // with row 0 = 300 and row 1 = -100 the sum is 200, so any entry up to 200 passes
                // and 250 is rejected.
                DataRow tzRow = this.m_dsTZData.Data.Tables[0].Rows[0];
                // Rows 0 and 1 are read from the stored table values of the focused column, so
                // only their posted values are used, not any edit still open.
                double profitOrLoss = DataPerdure.FieldDouble(tzRow, this.grdvMenu.FocusedColumn.FieldName);
                tzRow = this.m_dsTZData.Data.Tables[0].Rows[1];
                double transferredLoss = DataPerdure.FieldDouble(tzRow, this.grdvMenu.FocusedColumn.FieldName);

				// The value being entered in row 2, compared against the sum of rows 0 and 1.
				double curNum = util.StrToDouble(e.Value);
                // When the sum is zero or negative there is no profit to offset, so only zero is
                // accepted in row 2.
                if (profitOrLoss + transferredLoss > 0)
				{
                    if ((profitOrLoss + transferredLoss) < curNum)
					{
						e.Valid = false;
						e.ErrorText = "\"亏损或盈利额\"加上\"合并分立企业转入可弥补的亏损额\"不能小于\"本年盈利弥补"+telnozoFormula.GetYearValue("-5")+"年前亏损额\"";
					}
				}
				else
				{
					// For example, with row 0 = -500 and row 1 = 0 the sum is -500, so only 0 is
					// accepted.
					if (!util.IsZero(curNum))
					{
						e.Valid = false;
						e.ErrorText = "\"亏损或盈利额\"加上\"合并分立企业转入可弥补的亏损额\"小于等于零时\"本年盈利弥补"+telnozoFormula.GetYearValue("-5")+"年前亏损额\"必须为零";
					}
				}
			}
		}
		/// <summary>
		/// Runs once when the form loads, after the constructor has built and bound the grid.
		/// </summary>
		private void telnozoMenuGrid_Load(object sender, System.EventArgs e)
		{
			// The form is sized to the main work area rather than its designer size.
			System.Drawing.Rectangle tzRec = PeldaLin.GARVODOR.GlobalInfo.SysInfo.GetMainWorkArea();
			// The position and size are copied from the work area rectangle.
			this.Top = tzRec.Top;
			this.Left = tzRec.Left;
			this.Width = tzRec.Width;
			this.Height = tzRec.Height;
		}

		/// <summary>
		/// The help text stays in place; only the panel height changes, and the splitter above it
		/// moves with it.
		/// </summary>
		private void picHelp_Click(object sender, System.EventArgs e)
		{
			// The help panel toggles between the 23-pixel title strip and its full 110-pixel
			// height, and the icon is swapped to match.
			if (this.m_IsOpen)
			{
				this.pnlBottom.Height = 23;
				picHelp.Image = CICTaxResource.OpenHelp;
				this.m_IsOpen = false;
			}
			else
			{				
				this.pnlBottom.Height = 110;
				picHelp.Image = CICTaxResource.CloseHelp;
				this.m_IsOpen = true;
			}
		}
		#endregion
	}
}
