/*
 * Shows one declaration table in a DevExpress banded grid and keeps a shared formula engine in
 * step with the rows. The constructor loads the table's rows and the indicator definitions for
 * that table (m_Bargets). It then builds one column per indicator, named "F" plus the indicator
 * code, and binds the grid to the table's DefaultView. Row values are pushed into
 * ExpressionEngine, keyed by table name, indicator code and row position. After a cell edit, every
 * indicator that carries a formula is re-evaluated in list order and written back to both the row
 * and the engine. Add and Delete change rows; UpdateData saves them, accepts the changes and
 * notifies the business-status service.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Columns;
using telnozo.ClientData;
using telnozo.Data;
using telnozo.util;
using static telnozoExpression.telnozoExpr;
using PeldaLin.GARVODOR.PTFrameWork;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CodeRelationService;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using System.Reflection;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace PeldaLin.GARVODOR.FTDeclaration
{
	public class FTBaseGridBand : System.Windows.Forms.UserControl
	{
		#region 控件、属性
		/// <summary>
		/// The grid control and its banded view; both are created in InitializeComponent, so they
		/// stay null on an instance built with the parameterless constructor.
		/// </summary>
		public DevExpress.XtraGrid.GridControl grdPTBase;
		public DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView grdvPTBase;
		/// <summary>
		/// Wraps the loaded DataSet; only Tables[0] is used, and a row's position in that table is
		/// the row index handed to ExpressionEngine.
		/// </summary>
		public telnozoDataSet m_dsTZData;//数据集
		public System.Data.DataView m_dvTZData;		
		/// <summary>
		/// Table name as text; it is the key under which every value of this grid is stored in
		/// ExpressionEngine.
		/// </summary>
		private string m_TZName;
		private PeldaLin.GARVODOR.PTFrameWork.TableInfo m_TableInfo;

		#region 声明grid列表模板

		/// <summary>
		/// Builds the integer editor: a numeric mask "d" plus Len (Len 3 gives "d3"), "N" display
		/// and edit formats, and spinning suppressed so the mouse wheel or arrow keys cannot step
		/// the value.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtInteger(int Len)
		{
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit retValue=new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			retValue.AutoHeight=false;
			retValue.DisplayFormat.FormatString="N";
			retValue.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
			retValue.EditFormat.FormatString="N";
			retValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			retValue.Mask.EditMask="d"+Len.ToString();
			retValue.Mask.MaskType=DevExpress.XtraEditors.Mask.MaskType.Numeric;
			retValue.Spin += new SpinEventHandler(txtInteger_Spin);
			return retValue;
		}

		/// <summary>
		/// Shared by the integer and decimal editors; marking the spin as handled stops the editor
		/// from incrementing or decrementing the cell.
		/// </summary>
		private void txtInteger_Spin(object sender, SpinEventArgs e)
		{
			e.Handled=true;
		}

		/// <summary>
		/// Builds the decimal editor: mask "f" plus Len (Len 2 gives "f2"), at most 12 typed
		/// characters, spinning suppressed, and double-click forwarded so that it behaves like a
		/// double-click on the grid.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtDecimal(int Len)
		{
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit retValue=new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			retValue.AutoHeight=false;
			retValue.DisplayFormat.FormatString="N";
			retValue.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
			retValue.EditFormat.FormatString="N";
			retValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			retValue.Mask.EditMask="f"+Len.ToString();
			retValue.Mask.MaskType=DevExpress.XtraEditors.Mask.MaskType.Numeric;
			retValue.DoubleClick +=new EventHandler(txtDecimal_DoubleClick);
			retValue.EditValueChanged +=new EventHandler(txtDecimal_EditValueChanged);
			retValue.MaxLength = 12;
			retValue.Spin += new SpinEventHandler(txtInteger_Spin);
			return retValue;
		}

		private void txtDecimal_EditValueChanged(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Also wired to the view's DoubleClick in InitializeComponent, so double-clicking either
		/// the open editor or a grid cell reaches grdvPTBase_DoubleClick.
		/// </summary>
		private void txtDecimal_DoubleClick(object sender, EventArgs e)
		{
			grdvPTBase_DoubleClick(sender,e);
		}
		private void txtDecimal_MouseWheel(object sender, MouseEventArgs e)
		{
			grdvPTBase_MouseWheel(sender,e);
		}

		private void grdvPTBase_MouseWheel(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Check-box editor whose grayed (indeterminate) state maps to an empty string value.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit InitTxtBool()
		{
			DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit retValue=new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();			
			retValue.AutoHeight=false;
			retValue.ValueGrayed="";
			return retValue;
		}

		/// <summary>
		/// Date editor that refuses null input and hides the Today and Clear buttons, so a date can
		/// be changed but not blanked from the popup.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit InitTxtDate()
		{
			DevExpress.XtraEditors.Repository.RepositoryItemDateEdit retValue=new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();			
			retValue.AllowNullInput=DevExpress.Utils.DefaultBoolean.False;
			retValue.AutoHeight=false;
			retValue.NullDate="";
			retValue.ShowToday=false;
			retValue.ShowClear=false;
			System.DateTime now=System.DateTime.Today;
			
			return retValue;
		}

		/// <summary>
		/// Plain text editor whose MaxLength caps typed input at the indicator's configured length.
		/// </summary>
		public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit InitTxtString(int Len)
		{
			DevExpress.XtraEditors.Repository.RepositoryItemTextEdit retValue=new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();			
			retValue.AutoHeight=false;
			retValue.MaxLength=Len;
			return retValue;
		}

		/// <summary>
		/// Calculator-dropdown editor that uses the same "N" format and "f" plus Len mask
		/// convention as InitTxtDecimal, with the close button hidden.
		/// </summary>
		public DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit InitTxtDecimalCalu(int Len)
		{
			DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit retValue=new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();			
			retValue.AutoHeight=false;
			retValue.DisplayFormat.FormatString="N";
			retValue.DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
			retValue.EditFormat.FormatString="N";
			retValue.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			retValue.Mask.EditMask="f"+Len.ToString();
			retValue.ShowCloseButton=false;
			return retValue;
		}

        /// <summary>
        /// Lookup editor with an empty null text, a visible column header and filtering while the
        /// user types.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit InitTxtLookup()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit retValue = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            retValue.AutoHeight=false;
            retValue.NullText="";

			retValue.PopupBorderStyle = PopupBorderStyles.Office2003;
			retValue.ShowFooter = false;
			retValue.ShowHeader = true;
			retValue.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
			return retValue;
        }

        /// <summary>
        /// Combo box with its text box hidden, so the user can only pick one of its items and
        /// cannot type free text.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox InitcbxNoEdit()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox retValue = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            retValue.AutoHeight = false;
			retValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            return retValue;
        }

        /// <summary>
        /// Image combo with the same no-typing behaviour as InitcbxNoEdit and a simple border.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox InitImageCanEdit()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox retValue = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            retValue.AutoHeight = false;
			retValue.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			retValue.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            return retValue;
        }

		/// <summary>
		/// Builds the pick list for indicators whose source is "6". It looks up the code for the
		/// current table (cached in _SZDM) and loads the matching ZSPM rows. Each row becomes an
		/// item, with column 1 as the shown description and column 0 as the stored value. An empty
		/// code returns an empty combo. For table T02006 the rows are first narrowed by
		/// AdjustZSPMList.
		/// </summary>
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox GetItems()
		{
			DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox cbxItem=InitImageCanEdit();
			_SZDM = FDeclaration.GetSZDM(m_FTableInfo.TableName);
			if(_SZDM.Length>0)
			{
				DataSet ds = TaxInfo.GetZSPM(_SZDM);
				if(m_FTableInfo.TableName == TableName.T02006)
				{
					ds = AdjustZSPMList(ds);
				}
				if(ds!=null && ds.Tables.Count>0)
				{
					for(int i =0;i<ds.Tables[0].Rows.Count;i++)
					{
						DataRow dr = ds.Tables[0].Rows[i];
						cbxItem.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(dr[1].ToString(),dr[0].ToString()));
					}
				}
			}
			return cbxItem;
		}
		/// <summary>
		/// Works on a copy, so the caller's table keeps all its rows. It keeps only rows whose
		/// F01001006 is '0201' or '0202' and returns them as the single table of a new DataSet. The
		/// input must have at least one table.
		/// </summary>
		private DataSet AdjustZSPMList(DataSet ds)
		{
			DataTable dt = ds.Tables[0].Copy();
			DataView dv = dt.DefaultView;
			dv.RowFilter = "F01001006='0201' or F01001006='0202'";
			DataSet dsNew = new DataSet();
			dsNew.Tables.Add(dv.ToTable());
			return dsNew;
		}

        public DevExpress.XtraEditors.Repository.RepositoryItemComboBox InitcbxCanEdit()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemComboBox retValue = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            retValue.AutoHeight = false;
            return retValue;
        }
        /// <summary>
        /// Read-only button editor, used for numeric indicators whose source is "8"; its button
        /// clicks go to buttonEdit_ButtonClick.
        /// </summary>
        public DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit InitButtonEdit()
        {
            DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit retValue = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            retValue.AutoHeight = false;
            retValue.ReadOnly = true;
			retValue.ButtonClick +=new ButtonPressedEventHandler(buttonEdit_ButtonClick);
            return retValue;
        }

		#endregion

		#region 基本变量声明
		private bool isReadOnly=false;
		/// <summary>
		/// Set by grdvPTBase_ValidatingEditor: true after a value is rejected, false after one is
		/// accepted.
		/// </summary>
		public bool IsHaveError=false;
		/// <summary>
		/// Field name of the column focused at the last grid click; copied into FormParams on
		/// double-click.
		/// </summary>
		public string FocusColumnName="";

		//是否查询
		private bool isSearch = false;
		#endregion

        private System.ComponentModel.Container components = null;
		private PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = Singleton<DataProviderService>.Instance;
		/// <summary>
		/// CID of the row focused at the last grid click, exposed through FocusCID.
		/// </summary>
		private long focusCid=0;//当前焦点行CID
		/// <summary>
		/// Code last fetched by GetItems for the current table.
		/// </summary>
		private string _SZDM=string.Empty;
		public int IndicatorWidth
		{
			set
			{
				this.grdvPTBase.IndicatorWidth=value;
			}
			get
			{
				return this.grdvPTBase.IndicatorWidth;
			}
		}
		public string AccYear
		{
			get
			{
				return m_AccYear;
			}
		}
		public string AccPeriod
		{
			get
			{
				return m_AccPeriod;
			}
		}
		/// <summary>
		/// The raw DataSet behind the grid; grdvPTBase_Click reads the focused row's cId from its
		/// first table by row handle.
		/// </summary>
		public System.Data.DataSet GridDataSet
		{
			get
			{
				return m_dsTZData.Data;
			}
		}
		/// <summary>
		/// Indicator definitions (PubDBClass.PTWABarget) for this table. Their order sets each
		/// column's VisibleIndex and the order in which formulas are re-evaluated.
		/// </summary>
		private IList m_Bargets=new ArrayList();
		/// <summary>
		/// Read by grdGrid_ProcessGridKey: true turns Return into Tab, false turns it into Down.
		/// </summary>
		private bool m_KeyRight=true;
		private string m_AccYear="";
		private string m_AccPeriod="";
		/// <summary>
		/// Captured once, when the field is initialised, from the current SysInfo value; NewRecord
		/// writes it into every new row.
		/// </summary>
		private decimal m_TaxRegCode=GlobalInfo.SysInfo.CurrentNSRDZDAH;
		/// <summary>
		/// When true, InitGridColumns takes the branch that adds the column without its visibility,
		/// editor or band settings.
		/// </summary>
		private bool m_IsPopForm=false;
		/// <summary>
		/// Bands filled by InitGridColumns. gbFIX takes basic indicators and is hidden; gbBase
		/// takes the rest. gbFC and gbFFC are used only for table dzsbsr, split by code prefix.
		/// </summary>
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbFIX = new GridBand();
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbBase = new GridBand();
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbFC = new GridBand();
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gbFFC = new GridBand();
		/// <summary>
		/// Toggle read by the row-indicator painter; it decides when the header cell gets its
		/// caption.
		/// </summary>
		private bool IsAddSerile=false;
		private PeldaLin.GARVODOR.PTFrameWork.FTableInfo m_FTableInfo;

		#endregion

		#region 构造函数

		/// <summary>
		/// Creates the control without calling InitializeComponent or loading data, so grdPTBase,
		/// grdvPTBase and m_dsTZData remain null.
		/// </summary>
		public FTBaseGridBand()
			: base()
		{
		}

		public FTBaseGridBand(PeldaLin.GARVODOR.PTFrameWork.FTableInfo ti, string rowfiter)
		{
			// Must run first: InitGridColumns and the DataSource assignment below both use the
			// grid objects created here.
			InitializeComponent();
			
			m_FTableInfo = ti;
			m_AccYear = telnozo.Data.ApplicationConfig.AccYear; m_AccPeriod = telnozo.Data.ApplicationConfig.AccPeriod;
			// An empty filter becomes "1=1", a condition every row meets, so all rows of the table
			// are loaded.
			if (rowfiter.Length == 0)
			{
				rowfiter = "1=1";
			}
			ArrayList ar = new ArrayList();
			ar.Add("CID");
			m_TZName = ti.TableName.ToString();
			m_dsTZData = telnozo.Data.DataAccess.getDataSet(m_TZName,rowfiter,ar);
			// Indicator definitions are fetched for this table with the second argument "-1";
			// these drive the columns and every engine loop.
			m_Bargets=PubDBClass.PTWABarget.FindAll(m_TZName,"-1");
			// Columns are built before the grid is bound, so each "F"+code data column meets its
			// configured editor and band.
			InitGridColumns();
			grdPTBase.DataSource = this.m_dsTZData.Data.Tables[0].DefaultView;
			// In history mode the grid is read-only. Otherwise editability follows
			// FDeclaration.IsReadOnly for this table's code, and row 0 is pushed into the engine.
			// Other rows are pushed as they gain focus.
			if(!GlobalInfo.SysInfo.IsShowHistory)
			{
				grdvPTBase.OptionsBehavior.Editable=!FDeclaration.IsReadOnly(FDeclaration.GetSZDM(m_FTableInfo.TableName));
				if (m_dsTZData.Data.Tables[0].Rows.Count>=1)
					this.InitTZExpressEngine(0);
			}
			else
			{
				grdvPTBase.OptionsBehavior.Editable=false;
			}
		}
		#endregion
		
		#region 析构函数
		/// <summary>
		/// Only the designer container is disposed here; the grid is a child control and is
		/// released by the base Control disposal.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            if (disposing)
            {
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region 组件设计器生成的代码
		/// <summary>
		/// Docks the grid to fill the control and applies the colour scheme. It turns off column
		/// moving, filtering, grouping and menus, makes Enter move to the next column and shows the
		/// footer used by the sum summaries. It also wires the focus, editor-showing,
		/// indicator-drawing, value-changed and double-click handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.grdPTBase = new DevExpress.XtraGrid.GridControl();
			this.grdvPTBase = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			((System.ComponentModel.ISupportInitialize)(this.grdPTBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvPTBase)).BeginInit();
			this.SuspendLayout();
			// 
			// grdPTBase
			// 
			this.grdPTBase.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdPTBase.EmbeddedNavigator.Name = "";
			this.grdPTBase.Location = new System.Drawing.Point(0, 0);
			this.grdPTBase.LookAndFeel.SkinName = "The Asphalt World";
			this.grdPTBase.LookAndFeel.UseDefaultLookAndFeel = false;
			this.grdPTBase.MainView = this.grdvPTBase;
			this.grdPTBase.Name = "grdPTBase";
			this.grdPTBase.Size = new System.Drawing.Size(496, 312);
			this.grdPTBase.TabIndex = 2;
			this.grdPTBase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
																									 this.grdvPTBase});

			this.grdPTBase.Click += new System.EventHandler(this.grdvPTBase_Click);
			this.grdvPTBase.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(254)), ((System.Byte)(255)), ((System.Byte)(244)));
			this.grdvPTBase.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(213)), ((System.Byte)(222)), ((System.Byte)(183)));
			this.grdvPTBase.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(254)), ((System.Byte)(255)), ((System.Byte)(244)));
			this.grdvPTBase.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.grdvPTBase.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.grdvPTBase.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.Empty.BackColor = System.Drawing.Color.White;
			this.grdvPTBase.Appearance.Empty.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(222)));
			this.grdvPTBase.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.EvenRow.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.EvenRow.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(222)));
			this.grdvPTBase.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(184)), ((System.Byte)(199)), ((System.Byte)(146)));
			this.grdvPTBase.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(222)));
			this.grdvPTBase.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.grdvPTBase.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.grdvPTBase.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(158)), ((System.Byte)(126)));
			this.grdvPTBase.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
			this.grdvPTBase.Appearance.FilterPanel.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.FilterPanel.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(96)), ((System.Byte)(128)), ((System.Byte)(88)));
			this.grdvPTBase.Appearance.FixedLine.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(244)), ((System.Byte)(255)));
			this.grdvPTBase.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(222)));
			this.grdvPTBase.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(184)), ((System.Byte)(199)), ((System.Byte)(146)));
			this.grdvPTBase.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(222)));
			this.grdvPTBase.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.grdvPTBase.Appearance.FooterPanel.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.grdvPTBase.Appearance.FooterPanel.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(230)), ((System.Byte)(195)));
			this.grdvPTBase.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(230)), ((System.Byte)(195)));
			this.grdvPTBase.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.GroupButton.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.GroupButton.Options.UseBorderColor = true;
			this.grdvPTBase.Appearance.GroupButton.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(230)), ((System.Byte)(195)));
			this.grdvPTBase.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(230)), ((System.Byte)(195)));
			this.grdvPTBase.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.grdvPTBase.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.GroupFooter.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.grdvPTBase.Appearance.GroupFooter.Options.UseFont = true;
			this.grdvPTBase.Appearance.GroupFooter.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(139)), ((System.Byte)(158)), ((System.Byte)(126)));
			this.grdvPTBase.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(222)));
			this.grdvPTBase.Appearance.GroupPanel.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.GroupPanel.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(230)), ((System.Byte)(195)));
			this.grdvPTBase.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(223)), ((System.Byte)(230)), ((System.Byte)(195)));
			this.grdvPTBase.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
			this.grdvPTBase.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.GroupRow.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.GroupRow.Options.UseBorderColor = true;
			this.grdvPTBase.Appearance.GroupRow.Options.UseFont = true;
			this.grdvPTBase.Appearance.GroupRow.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(222)));
			this.grdvPTBase.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((System.Byte)(184)), ((System.Byte)(199)), ((System.Byte)(146)));
			this.grdvPTBase.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((System.Byte)(244)), ((System.Byte)(247)), ((System.Byte)(222)));
			this.grdvPTBase.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.grdvPTBase.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.grdvPTBase.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(244)), ((System.Byte)(255)));
			this.grdvPTBase.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(136)), ((System.Byte)(168)), ((System.Byte)(128)));
			this.grdvPTBase.Appearance.HorzLine.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(252)), ((System.Byte)(253)), ((System.Byte)(247)));
			this.grdvPTBase.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(147)), ((System.Byte)(160)), ((System.Byte)(112)));
			this.grdvPTBase.Appearance.Preview.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.Preview.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.Row.BackColor = System.Drawing.Color.White;
			this.grdvPTBase.Appearance.Row.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.Row.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.Row.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
			this.grdvPTBase.Appearance.RowSeparator.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(229)), ((System.Byte)(244)), ((System.Byte)(255)));
			this.grdvPTBase.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.grdvPTBase.Appearance.SelectedRow.Options.UseBackColor = true;
			this.grdvPTBase.Appearance.SelectedRow.Options.UseForeColor = true;
			this.grdvPTBase.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
			this.grdvPTBase.Appearance.TopNewRow.Options.UseBackColor = true;
			
			this.grdvPTBase.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(136)), ((System.Byte)(160)), ((System.Byte)(188)));
			this.grdvPTBase.Appearance.VertLine.Options.UseBackColor = true;
			this.grdvPTBase.ColumnPanelRowHeight = 17;
			this.grdvPTBase.FixedLineWidth = 1;
			this.grdvPTBase.GridControl = this.grdPTBase;
			this.grdvPTBase.IndicatorWidth = 50;
			this.grdvPTBase.Name = "grdvPTBase";
			this.grdvPTBase.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
			this.grdvPTBase.OptionsCustomization.AllowColumnMoving = false;
			this.grdvPTBase.OptionsCustomization.AllowFilter = false;
			this.grdvPTBase.OptionsCustomization.AllowGroup = false;
			this.grdvPTBase.OptionsMenu.EnableColumnMenu = false;
			this.grdvPTBase.OptionsMenu.EnableFooterMenu = false;
			this.grdvPTBase.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvPTBase.OptionsNavigation.EnterMoveNextColumn = true;
			this.grdvPTBase.OptionsPrint.AutoWidth = false;			
			this.grdvPTBase.OptionsSelection.MultiSelect = true;
			this.grdvPTBase.OptionsView.ShowDetailButtons = false;
			this.grdvPTBase.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvPTBase.OptionsView.ShowFooter = true;
			this.grdvPTBase.OptionsView.ShowGroupPanel = false;
			this.grdvPTBase.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvFTBase_FocusedRowChanged);
			this.grdvPTBase.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvPTBase_ShowingEditor);
			this.grdvPTBase.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvPTBase_CustomDrawRowIndicator);
			this.grdvPTBase.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvPTBase_CellValueChanged);
			this.grdvPTBase.DoubleClick += new System.EventHandler(this.txtDecimal_DoubleClick);
			// 
			// FTBaseGridBand
			// 
			this.Controls.Add(this.grdPTBase);
			this.Name = "FTBaseGridBand";
			this.Size = new System.Drawing.Size(496, 312);
			((System.ComponentModel.ISupportInitialize)(this.grdPTBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvPTBase)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		#region gridView控件属性
		/// <summary>
		/// Chooses where Return moves the cursor; see grdGrid_ProcessGridKey.
		/// </summary>
		public bool KeyRight
		{
			set
			{
				m_KeyRight=value;
			}
			get
			{
				return m_KeyRight;
			}
		}
		#endregion

		#region 初始化列头文件
		/// <summary>
		/// Rebuilds bands and columns from m_Bargets. For each indicator it creates a column bound
		/// to "F"+code, chooses visibility and an editor by type (CBargetType) and source
		/// (CBargetFrom), and sets focus and edit rights. It then places the column into a band.
		/// Sorting and grouping are disabled on every column, so view order follows table order.
		/// </summary>
		private void InitGridColumns()
		{
			this.grdvPTBase.Bands.Clear();
			for(int i=0;i<this.m_Bargets.Count;i++)
			{
				PubDBClass.PTWABarget b=(PubDBClass.PTWABarget)m_Bargets[i];
				DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
				// Indicator code "01001001" binds to data column "F01001001"; every lookup by
				// field name strips this leading "F" again.
				col.FieldName="F"+b.CBargetCode;
				col.OptionsColumn.AllowGroup=DevExpress.Utils.DefaultBoolean.False;
				col.OptionsColumn.AllowSort=DevExpress.Utils.DefaultBoolean.False;

				col.OptionsColumn.AllowMove=false;
                col.Caption = b.CBargetName;
				// Basic indicators are pinned to the left edge so they stay visible while
				// scrolling.
				if(b.BIsBasic=="1")
				{
					col.Fixed=FixedStyle.Left;
				}
				// Width is 15 pixels per caption character with a 100-pixel minimum: a 4-character
				// caption gives 60, raised to 100, and a 10-character caption gives 150.
				int width=b.CBargetName.Length*15;
				if(width<100)
				{
					width=100;
				}
				col.Width=width;
				#region 如果是弹出窗体就进行全显示，忽略是否显示条件
				if(m_IsPopForm) 
				{
                    this.grdvPTBase.Columns.Add(col);
					return;
				}
					#region 如果是窗口显示
				else 
				{
					bool IsShow=true;
					// A show expression takes precedence over the BShow flag. The engine's result
					// is compared to "true" ignoring case, so any other result hides the column.
					if(!util.StringIsEmpty(b.CShowExpression))
					{
						ExpressionEngine.Expression=b.CShowExpression;
						IsShow=ExpressionEngine.Result.ToString().ToLower()=="true";
					}
					else
					{
						if(b.BShow=="1")
						{
							IsShow=true;
						}
						else 
						{
							IsShow=false;
						}
					}

					#region 来源列表为空，录入框，来源列表SQL，录入SQL，录入逻辑性自动计算，初始值
                    if (b.CBargetType == "0")
                    {
                        #region 文本
                        if (b.CBargetFrom == "0")
                        {
                            // CBargetLen must be integer text; int.Parse throws FormatException
                            // otherwise, and the same holds for the numeric and integer branches.
                            col.ColumnEdit = this.InitTxtString(int.Parse(b.CBargetLen));
                            if (b.BReadOnly == "1")
                            {
                                col.OptionsColumn.AllowEdit = false;
                            }
                        }
                            #endregion
                            #region 列表
                        else if (b.CBargetFrom == "1")
                        {
                            DevExpress.XtraEditors.Repository.RepositoryItemComboBox cbx = this.InitcbxNoEdit();
                            // List items come from CFormulaSQL split on '|': "A|B|C" gives three
                            // items. Because the text editor is hidden, only these values can be
                            // chosen.
                            string[] strlist = b.CFormulaSQL.Split('|');
                            for (int j = 0; j < strlist.Length; j++)
                            {
                                cbx.Items.Add(strlist[j]);
                            }
                            col.ColumnEdit = cbx;
                        }
                            #endregion
                            #region 逻辑性检查表达式以及分摊计算公式
                        else if (b.CBargetFrom == "2")
                        {
                        }
                            
                        else if (b.CBargetFrom == "3" || b.CBargetFrom == "4" || b.CBargetFrom == "5")
                        {
                        }
                            #endregion
                            #region SQL
                        else if (b.CBargetFrom == "6")
                        {
                            // Source "6" loads its items from the tax lookup through GetItems.
                            col.ColumnEdit = GetItems();
                        }
                            #region 参考表
                        else if (b.CBargetFrom == "7")
                        {
                        }
                            #endregion
                        #endregion
                    }
                        #endregion
                        #region 数字
                    else if (b.CBargetType == "1")
                    {
                        // Source "8" uses a read-only button editor with fixed-point display: a
                        // length of "2" gives format "f2".
                        if (b.CBargetFrom == "8")
                        {
                            col.ColumnEdit = this.InitButtonEdit();
                                 
                            col.ColumnEdit.ReadOnly = true;
                            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            col.DisplayFormat.FormatString = "f"+b.CBargetLen;
                        }
                        else
                        {
                            // Other numeric indicators use a typed decimal editor with grouped
                            // display: length "2" gives "N2", so 1234.5 shows as 1,234.50.
                            col.ColumnEdit = this.InitTxtDecimal(int.Parse(b.CBargetLen));
                            col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                            col.DisplayFormat.FormatString = "N"+b.CBargetLen;
                        }
                        // A column gets a footer sum unless its caption contains "税率" or "速算扣除数"
                        // or equals "费用扣除标准". The sum is shown as current-culture currency with
                        // two decimals.
                        if (col.Caption.IndexOf("税率") < 0 && col.Caption.IndexOf("速算扣除数") < 0 && col.Caption!="费用扣除标准")
                        {
                            col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                            col.SummaryItem.DisplayFormat = "{0:c2}";
                        }
                    }
                        #endregion
                        #region 布尔
                    else if (b.CBargetType == "2")
                    {
                        col.ColumnEdit = this.InitTxtBool();

                    }
                        #endregion
                        #region 整数
                    else if (b.CBargetType == "3")
                    {
                        col.ColumnEdit = this.InitTxtInteger(int.Parse(b.CBargetLen));

                    }
                        #endregion
                        #region 日期
                    else if (b.CBargetType == "4")
                    {
                        col.ColumnEdit = this.InitTxtDate();


                        // Dates show as year-month-day, for example 2020-03-05.
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.DisplayFormat.FormatString = "yyyy-MM-dd";

                    }
                    #endregion

					#region 避免录入框表达式(分摊计算)计算的数据在编辑器中显示，阻止第一次编辑器中响应Click事件
					// This test marks an indicator as computed: a formula is present and the
					// source is neither a list ("1") nor a button ("8"). TableAutoCalculate and
					// grdvPTBase_CellValueChanged use the same test to choose what to recalculate.
					// Blocking focus keeps the user out of these cells.
					if (b.CBargetFrom!="1" && b.CBargetFrom!="8" && !util.StringIsEmpty(b.CFormulaSQL))
					{
						col.OptionsColumn.AllowFocus=false;
					}
					#endregion

					col.VisibleIndex=i;
					col.Visible=IsShow;
					// Re-derives edit permission from BReadOnly for every column, so it agrees
					// with the earlier text-branch setting.
					bool IsReadOnly=(b.BReadOnly=="1");
					col.OptionsColumn.AllowEdit=!IsReadOnly;

                    this.grdvPTBase.Columns.Add(col);
					// For dzsbsr the first six characters of the code choose the band: "010010"
					// goes to gbFIX or gbBase, "010011" goes to gbFC, and anything else goes to
					// gbFFC. Codes shorter than six characters make Substring throw.
					if (this.m_FTableInfo.TableName==TableName.dzsbsr)//如果申报收入
					{
						if(b.CBargetCode.Substring(0,6).Equals("010010"))
						{
							if(b.BIsBasic=="1")
							{
								gbFIX.Columns.Add(col);
							}
							else
							{
								gbBase.Columns.Add(col);
							}
						}
						else if (b.CBargetCode.Substring(0,6).Equals("010011"))
						{
							gbFC.Columns.Add(col);
						}
						else
						{
							gbFFC.Columns.Add(col);
						}
					}
					else
					{
						if(b.BIsBasic=="1")
						{
							gbFIX.Columns.Add(col);
						}
						else
						{
							gbBase.Columns.Add(col);
						}
					}
				}

				#endregion
				#endregion

				
			}
			// Bands are added after all columns are placed. Because gbFIX is hidden, columns
			// flagged basic sit in a band that is not displayed.
			if (this.m_FTableInfo.TableName==TableName.dzsbsr)//如果申报收入
			{
				gbFIX.Caption = string.Empty;				
				gbFIX.OptionsBand.AllowMove = false;
				gbFIX.Visible = false;
				gbBase.Caption = string.Empty;
				gbBase.OptionsBand.AllowMove = false;
				gbFC.Caption = "房地产企业";
				gbFC.ImageAlignment = StringAlignment.Center;				
				gbFC.OptionsBand.AllowMove = false;
				gbFFC.Caption = "非房地产企业";
				gbFFC.ImageAlignment = StringAlignment.Center;
				gbFFC.OptionsBand.AllowMove = false;
				this.grdvPTBase.Bands.Add(gbFIX);				
				this.grdvPTBase.Bands.Add(gbBase);
				this.grdvPTBase.Bands.Add(gbFC);
				this.grdvPTBase.Bands.Add(gbFFC);
			}
			else
			{
				gbFIX.Caption = string.Empty;
				gbFIX.Visible = false;
				gbBase.Caption = string.Empty;
				this.grdvPTBase.Bands.Add(gbFIX);
				this.grdvPTBase.Bands.Add(gbBase);
			}
		}

		#endregion

		#region BandedGridView函数

		#region 定义可以初始化公司基本资料报表计算引擎语句

		//赋值给DataSet表达式引擎
		public void InitTZExpressEngine()
		{
			// Pushes every live row of this grid's own table into the engine.
			InitTZExpressEngine(m_TZName,m_dsTZData,m_Bargets);
		}

		//根据数据集赋值给表达式引擎
		public void InitTZExpressEngine(string TZName,telnozo.ClientData.telnozoDataSet dsData,IList BargetList)
		{
			// The loop index is the row's position in the table, which is the row index the engine
			// stores values under; deleted and detached rows are skipped.
			for (int i=0;i<dsData.Data.Tables[0].Rows.Count;i++)
			{
				DataRow dr=dsData.Data.Tables[0].Rows[i];
				if (dr.RowState==DataRowState.Deleted || dr.RowState==DataRowState.Detached)
				{
					continue;
				}
				InitTZExpressEngine(m_TZName,m_dsTZData,m_Bargets,i);
			}
		}


		/// <summary>
		/// Treats the grid row handle as the table row position; with sorting disabled on all
		/// columns, view order follows table order.
		/// </summary>
		public void InitTZExpressEngine(int RowHandle)
		{
			InitTZExpressEngine(m_TZName,m_dsTZData,m_Bargets,RowHandle);
		}

		/// <summary>
		/// 根据DataSet和行数给每行赋值,同时提高速度
		/// </summary>
		public void InitTZExpressEngine(string TZName,telnozo.ClientData.telnozoDataSet dsData,IList BargetList,int RowIndex)
		{
			// Returns quietly on a null set, a negative index or an empty table. An index past the
			// last row still throws.
			if (dsData==null)
				return;
			if(RowIndex<0 || dsData.Data.Tables[0].Rows.Count==0)
			{
				return;
			}
			DataRow dr=dsData.Data.Tables[0].Rows[RowIndex];
			if (dr.RowState==DataRowState.Deleted || dr.RowState==DataRowState.Detached)
			{
				return;
			}
			for (int i=0;i<BargetList.Count;i++)
			{
				PubDBClass.PTWABarget b=(PubDBClass.PTWABarget)BargetList[i];
				// The DataRow indexer yields DBNull rather than null for empty cells, and DBNull
				// converts to an empty string when the value is pushed.
				object o=dr["F"+b.CBargetCode];
				if (o==null)
				{
					o="";
				}
				// Boolean indicators are normalised for the engine: "True" in any case becomes
				// "1", and everything else, including an empty cell, becomes "0".
				if (b.CBargetType=="2")
				{
					if (o.ToString().ToLower()=="true")
						o="1";
					else
						o="0";
				}
				ExpressionEngine.SetBargetValue(TZName,o.ToString(),b.CBargetCode,RowIndex);
			}
		}

		//将单行表格赋值给引擎
		public void InitTZExpressEngine(DataRow dr,int RowIndex)
		{
			if (dr.RowState==DataRowState.Deleted)
				return;
			for (int i=0;i<m_Bargets.Count;i++)
			{
				PubDBClass.PTWABarget b=(PubDBClass.PTWABarget)m_Bargets[i];
				object o=dr["F"+b.CBargetCode];
				if (o==null)
				{
					o="";
				}
				if (b.CBargetType=="2")
				{
					if (o.ToString().ToLower()=="true")
						o="1";
					else
						o="0";
				}
				ExpressionEngine.SetBargetValue(m_TZName,o.ToString(),b.CBargetCode,RowIndex);
			}
		}
		//判断是否为空
		public static bool IsNull(PubDBClass.PTWABarget bChild,object o)
		{
			if (bChild.CBargetType=="0")
			{
				if (util.StringIsEmpty(o))
				{
					return true;
				}
			}
			else if (bChild.CBargetType=="1")
			{
				if (util.IsZero(o))
				{
					return true;
				}
			}
			else if (bChild.CBargetType=="2")
			{
			}
			else if (bChild.CBargetType=="3")
			{
				if (util.IsZero(o))
				{
					return true;
				}
			}
			else if (bChild.CBargetType=="4")
			{
				if (util.StringIsEmpty(o))
				{
					return true;
				}
			}
			return false;
		}
		//对表格中的指标进行赋值
		public static void SetTZValue(DataRow dr,PubDBClass.PTWABarget bChild,object o,bool bAdd)
		{
			if (bChild.CBargetType=="0")
			{
				string val="";
				if (o!=null)
				{
					val=o.ToString();
				}
				if (val != "")
				{
					dr["F"+bChild.CBargetCode]=val;
				}
			}
			else if (bChild.CBargetType=="1")
			{
				double val=0.0;
				if (o!=null)
				{
					val=util.StrToDouble(o);
				}
				double qval=DataUtil.FieldDouble(dr["F"+bChild.CBargetCode]);
				if (bAdd)
				{
					val+=qval;
				}
				dr["F"+bChild.CBargetCode]=val;
			}
			else if (bChild.CBargetType=="2")
			{
				bool val=false;
				if (o!=null)
				{
					val=util.StrToBool(o);
				}
				dr["F"+bChild.CBargetCode]=val;
			}
			else if (bChild.CBargetType=="3")
			{
				int val=0;
				if (o!=null)
				{
					val=util.StrToInt(o);
				}
				dr["F"+bChild.CBargetCode]=val;
			}
			else if (bChild.CBargetType=="4")
			{
				System.DateTime val=System.DateTime.Now;
				if (o!=null)
				{
					val=util.StrToDateTime(o);
				}
				dr["F"+bChild.CBargetCode]=val;
			}
		}
		//对表格中的指标进行赋值
		private void SetBargetValue(DataRow dr,int row)
		{
			for (int i=0;i<m_Bargets.Count;i++)
			{
				PubDBClass.PTWABarget b=(PubDBClass.PTWABarget)m_Bargets[i];
				object o=dr["F"+b.CBargetCode];
				string val="";
				if (b.CBargetType=="1")
				{
					val="0.00";
				}
				if (o!=null)
				{
					val=o.ToString();
				}
				ExpressionEngine.SetBargetValue(this.m_TZName,val,b.CBargetCode,row);
			}
		}
		//根据CBargetCode查找指标对象
		private PubDBClass.PTWABarget FindBarget(IList list,string cBargetCode)
		{
			for (int i=0;i<list.Count;i++)
			{
				PubDBClass.PTWABarget b=(PubDBClass.PTWABarget)list[i];
				if (b.CBargetCode==cBargetCode)
				{
					return b;
				}
			}
			return null;
		}

		#endregion

		#region 自动计算
		//表格中某个指标计算自动计算
		public void TableAutoCalculate(string strBargetCode)
		{
			ApplicationConfig.CurrentTZName=this.m_TZName;
			for (int i=0;i<this.grdvPTBase.RowCount;i++)
			{
				TableAutoCalculate(i,strBargetCode);
			}
		}

		//表格中某行、某个指标计算自动计算
		public void TableAutoCalculate(int rowIndex,string strBargetCode)
		{
			DataRow dr=grdvPTBase.GetDataRow(rowIndex);
			if (dr==null)
			{
				return;
			}
			if (dr.RowState == DataRowState.Deleted)
				return;
			ApplicationConfig.CurrentBargetRow=rowIndex;
			//调整指标的值
			PubDBClass.PTWABarget bChildT=FindBarget(this.m_Bargets,
				strBargetCode.Substring(1,strBargetCode.Length-1));
			if (bChildT==null)
			{
			    return;
			}
			string o=dr[strBargetCode].ToString();
			if (bChildT.CBargetType=="2")
			{
				if (o.ToLower()=="true")
					o="1";
				else
					o="0";
			}
			ExpressionEngine.SetBargetValue(this.m_TZName,o,bChildT.CBargetCode,rowIndex);
			for (int i=0;i<m_Bargets.Count;i++)
			{
				PubDBClass.PTWABarget b=(PubDBClass.PTWABarget)m_Bargets[i];
				if (b.CBargetFrom!="1" && b.CBargetFrom!="8" && !util.StringIsEmpty(b.CFormulaSQL))
				{
					string strFormula=b.CFormulaSQL;
					if (b.CBargetName.Equals("费用扣除标准"))
					{
						// For this caption the stored formula is replaced by the value
						// Declaration.GetFYKCBZ returns for the current table info.
						strFormula=Declaration.GetFYKCBZ(m_TableInfo).ToString();
					}
						
					if (strFormula.IndexOf("WAS")>-1)
					{
						continue;
					}
					ExpressionEngine.Expression=strFormula;
					object value=ExpressionEngine.SimpleResult;
                    
					if (value==null)
					{
						continue;
					}
					if (telnozo.util.util.IsFloat(value.ToString()))
					{
						decimal mydecimal = new decimal(0.00);
						try
						{
						 	mydecimal = decimal.Parse(value.ToString());
						}
						catch(Exception)	
						{
						}
						if(mydecimal>new decimal(0.00))
						{
							value=Math.Round(mydecimal,2,MidpointRounding.AwayFromZero);
						}
					}
    
					// bAdd is false, so the computed value replaces the cell instead of
					// accumulating.
					SetTZValue(dr,b,value,false);
					string temp="";
					if (value!=null)
					{
						temp=value.ToString();
					}
					// Stores the result through the engine overload without a table name, so later
					// formulas in the loop read the new value.
					ExpressionEngine.SetBargetValue(temp,b.CBargetCode,rowIndex);
				}
			}
		}
		//定义重载可以写参数，能够避免重中数据集中数据			
		public void TableAutoCalculate(int rowIndex,string strBargetCode,DataRow dr)
		{
			if (dr.RowState == DataRowState.Deleted)
				return;
			ApplicationConfig.CurrentBargetRow=rowIndex;
			//调整指标的值
			PubDBClass.PTWABarget bChildT=FindBarget(this.m_Bargets,
				strBargetCode.Substring(1,strBargetCode.Length-1));
			if (bChildT==null)
			{
				return;
			}
			string o=dr[strBargetCode].ToString();
			if (bChildT.CBargetType=="2")
			{
				if (o.ToLower()=="true")
					o="1";
				else
					o="0";
			}
			ExpressionEngine.SetBargetValue(this.m_TZName,o,bChildT.CBargetCode,rowIndex);
			for (int i=0;i<m_Bargets.Count;i++)
			{
				PubDBClass.PTWABarget b=(PubDBClass.PTWABarget)m_Bargets[i];
				if (b.CBargetFrom!="1" && b.CBargetFrom!="8" && !util.StringIsEmpty(b.CFormulaSQL))
				{
					string strFormula=b.CFormulaSQL;
					if (b.CBargetName.Equals("费用扣除标准"))
					{
						strFormula=Declaration.GetFYKCBZ(m_TableInfo).ToString();
					}
						
					if (strFormula.IndexOf("WAS")>-1)
					{
						continue;
					}
					ExpressionEngine.Expression=strFormula;
					object value=ExpressionEngine.SimpleResult;
                    
					if (value==null)
					{
						continue;
					}
					if (telnozo.util.util.IsFloat(value.ToString()))
					{
						decimal mydecimal = new decimal(0.00);
						try
						{
							mydecimal = decimal.Parse(value.ToString());
						}
						catch(Exception)	
						{
						}
						if(mydecimal>new decimal(0.00))
						{
							value=Math.Round(mydecimal,2,MidpointRounding.AwayFromZero);
						}						
					}
					SetTZValue(dr,b,value,false);
					string temp="";
					if (value!=null)
					{
						temp=value.ToString();
					}
					ExpressionEngine.SetBargetValue(temp,b.CBargetCode,rowIndex);
				}
			}
		}

		#endregion

		#region 数据访问事件
		//评估grid内的数据
		private void grdvPTBase_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			DataRow dr=this.m_dsTZData.Data.Tables[0].Rows[e.RowHandle];
			dr.EndEdit();

			if (dr.RowState==DataRowState.Modified)
			{
				dr["ModifiedTime"]=System.DateTime.Now;
				dr["Operator"]=GlobalInfo.SysInfo.CurrentOperator;
			}
			#region 自动计算
			ApplicationConfig.CurrentBargetRow=e.RowHandle;
			ApplicationConfig.CurrentTZName=this.m_TZName;
			//调整指标的值
			PubDBClass.PTWABarget bChildT=FindBarget(this.m_Bargets,
				e.Column.FieldName.Substring(1,e.Column.FieldName.Length-1));
			string o=e.Value.ToString();
			if (bChildT.CBargetType=="2")
			{
				if (o.ToLower()=="true")
					o="1";
				else
					o="0";
			}
			ExpressionEngine.SetBargetValue(this.m_TZName,o,bChildT.CBargetCode,e.RowHandle);
			for (int i=0;i<m_Bargets.Count;i++)
			{
				PubDBClass.PTWABarget b=(PubDBClass.PTWABarget)m_Bargets[i];
				if (b.CBargetFrom!="1" && b.CBargetFrom!="8" && !util.StringIsEmpty(b.CFormulaSQL))
				{
					string strFormula=b.CFormulaSQL;
					if (b.CBargetName.Equals("费用扣除标准"))
					{
						strFormula=Declaration.GetFYKCBZ(m_TableInfo).ToString();
					}
						
					if (strFormula.IndexOf("WAS")>-1)
					{
						continue;
					}
					ExpressionEngine.Expression=strFormula;
					object value=ExpressionEngine.Result;
					SetTZValue(dr,b,value,false);
					string temp="";
					if (value!=null)
					{
						temp=value.ToString();
					}
					ExpressionEngine.SetBargetValue(temp,b.CBargetCode,e.RowHandle);
				}
			}
			#endregion
		}

		#endregion

		#region ViewControl格式化定义
		/// <summary>
		/// Data rows show their handle plus one (handle 0 shows "1"). For the header cell (negative
		/// handle), "序号" is drawn only when the flag is already set. The flag is set after each
		/// header draw and cleared by each data-row draw, so the caption appears on a header paint
		/// that follows another header paint.
		/// </summary>
		private void grdvPTBase_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
		{
			if (e.RowHandle<0)
			{
				if (IsAddSerile)
				{
					e.Info.DisplayText="序号";
				}
				IsAddSerile=true;
			}
			else
			{
				IsAddSerile=false;
				e.Info.DisplayText=(e.RowHandle+1).ToString();
			}

		}
		private void grdvPTBase_OnGotFocus(object sender, DevExpress.XtraGrid.Views.Base.RowEventArgs e)
		{
			int rowHandle=e.RowHandle;
			
		}

		/// <summary>
		/// Paints cells of non-focusable (computed) columns PowderBlue, one pixel beyond the cell
		/// on each side: bounds (10,20,100,18) become (9,19,102,20). Numeric zeros show as "0.00"
		/// and other numbers in "N" format, and dates show as yyyy-MM-dd with invariant formatting.
		/// </summary>
		private void grdvPTBase_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			#region 设置背景色
			if (!e.Column.OptionsColumn.AllowFocus)
			{	
				Rectangle myRectangle=new Rectangle(e.Bounds.Left-1,e.Bounds.Top-1,
					e.Bounds.Width+2,e.Bounds.Height+2);
				SolidBrush myBrush=new SolidBrush(Color.PowderBlue);
				e.Graphics.FillRectangle(myBrush,myRectangle);			
			}
			#endregion

			#region 格式化为两位小数位
			PubDBClass.PTWABarget b=FindBarget(m_Bargets,e.Column.FieldName.Substring(1,e.Column.FieldName.Length-1));
			if (b == null)
			{
			}
			else if (b.CBargetType=="1")
			{
				if (telnozo.util.util.IsZero(e.CellValue))
				{
					e.DisplayText="0.00";
				} 
				else
				{
					e.DisplayText=telnozo.util.util.StrToFloat(e.CellValue).ToString("N");
				}
			}
			else if (b.CBargetType=="4")
			{
				if (telnozo.util.util.StringIsEmpty(e.CellValue))
				{
					e.DisplayText="";
				}
				else
				{
					e.DisplayText=telnozo.util.util.StrToDateTime(e.CellValue).ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo);
				}
			}
			#endregion
		}

		#endregion

		#region 表格事件
		/// <summary>
		/// Turns Return into a simulated Tab or Down keystroke, depending on KeyRight, and marks
		/// the key handled so the grid does not also act on it.
		/// </summary>
		private void grdGrid_ProcessGridKey(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				if(KeyRight)
				{
					SendKeys.Send("{tab}");
					e.Handled=true;
				}
				else
				{
					SendKeys.Send("{down}");	
					e.Handled=true;
				}	
			}
		}
		
		#endregion
		#region 数据访问
		/// <summary>
		/// Creates a row through GetNewRecord with the given CID, then fills the period, taxer
		/// identity and audit fields. Name, nationality, work code and ID columns are filled only
		/// when the table info names them. Start and end dates come from Declaration. When this is
		/// the grid's only row, its values are pushed to the engine at once.
		/// </summary>
		private void NewRecord(PeldaLin.GARVODOR.PTFrameWork.TableInfo newTable,PeldaLin.GARVODOR.PTFrameWork.TaxerInfo newTaxer, long c_id)
		{
            DataRow dr = m_dsTZData.GetNewRecord(true, c_id);

			dr["cID"]=c_id;
			dr["cYear"]=m_AccYear;
			dr["cPeriod"]=m_AccPeriod;
			dr["cTaxRegCode"]=m_TaxRegCode;
			
			dr["NSRID"]=newTaxer.NSRId;
			dr["IsReadOnly"]=0;//新增进来可以修改
			dr["NSRID"]=newTaxer.NSRId;
			dr["ZJLX_DM"]=newTaxer.IDTypeCode;
			dr["GJ_DM"]=newTaxer.NationalityCode;
			dr["CreatedTime"]=System.DateTime.Now;
			dr["Operator"]=GlobalInfo.SysInfo.CurrentOperator;
			if (newTable.ColNameName != "")
			{
				dr[newTable.ColNameName]=newTaxer.Name;
			}
			
			if(newTable.ColNameNationality!="")
				dr[newTable.ColNameNationality]=newTaxer.Nationality;
			if(newTable.ColNameWorkCode!="")
				dr[newTable.ColNameWorkCode]=newTaxer.WorkCode;
			if(newTable.ColNameIDCode!="")
				dr[newTable.ColNameIDCode]=newTaxer.IDCode;
			if(newTable.ColNameIDType!="")
				dr[newTable.ColNameIDType]=newTaxer.IDType;
			// Points the engine's current row at the last row, where the new record is expected to
			// appear.
			ApplicationConfig.CurrentBargetRow=this.m_dsTZData.RowCount-1;
			dr[newTable.ColNameStartDate]=Declaration.StartDate(m_TableInfo);
			dr[newTable.ColNameEndDate]=Declaration.EndDate(m_TableInfo);

			//检查是否为第一条记录
            if (grdvPTBase.RowCount==1)
			{
				this.InitTZExpressEngine(0);
			}
            

		}

		/// <summary>
		/// For table PTGDXX the caller's row itself is stamped and added to the table, so it must
		/// match the table's schema and not already belong to a table, or Rows.Add throws. Other
		/// tables get a fresh record that copies NSRID, ZJLX_DM and GJ_DM from the source row.
		/// </summary>
		private void NewRecord(PeldaLin.GARVODOR.PTFrameWork.TableInfo newTable,DataRow drSource, long c_id)
		{
            if (newTable.TableName == PeldaLin.GARVODOR.PTFrameWork.TableName.PTGDXX)
            {
				drSource["cID"]=c_id;
				drSource["cYear"]=m_AccYear;
				drSource["cPeriod"]=m_AccPeriod;
				drSource["cTaxRegCode"]=m_TaxRegCode;
				drSource["IsReadOnly"]=0;//新增进来可以修改
				drSource["PCLSH"]=PeldaLin.GARVODOR.PTFrameWork.Declaration.CurrentPclsh;
				drSource["YXBZ"]="Y";
                drSource["YSBSE"] = 0;
                drSource["YBTSE"] = 0;

				drSource[newTable.ColNameStartDate]=Declaration.StartDate(m_TableInfo);
				drSource[newTable.ColNameEndDate]=Declaration.EndDate(m_TableInfo);
				this.m_dsTZData.Data.Tables[0].Rows.Add(drSource);
			}
			else
			{
				DataRow dr = m_dsTZData.GetNewRecord(true, c_id);
				dr["cID"]=c_id;
				dr["cYear"]=m_AccYear;
				dr["cPeriod"]=m_AccPeriod;
				dr["cTaxRegCode"]=m_TaxRegCode;
				dr["NSRID"]=drSource["NSRID"];
				dr["IsReadOnly"]=0;//新增进来可以修改
				dr["ZJLX_DM"]=drSource["ZJLX_DM"];
				dr["GJ_DM"]=drSource["GJ_DM"];
				dr["PCLSH"]=PeldaLin.GARVODOR.PTFrameWork.Declaration.CurrentPclsh;
				dr["YXBZ"]="Y";
				dr["YSBSE"]=0;
				dr["YBTSE"]=0;
				dr["CreatedTime"]=System.DateTime.Now;
				dr["Operator"]=GlobalInfo.SysInfo.CurrentOperator;
				dr[newTable.ColNameStartDate]=Declaration.StartDate(m_TableInfo);
				dr[newTable.ColNameEndDate]=Declaration.EndDate(m_TableInfo);
				if (m_dsTZData.Data.Tables[0].Rows.Count==1)
				{
					this.InitTZExpressEngine(0);
				}
			}
		}

		#region 新增、删除、保存数据
		//新增一行数据
		public void Add(PeldaLin.GARVODOR.PTFrameWork.TableInfo newTable,DataRow dr,long cid)
		{
			// Focusing the last row afterwards raises FocusedRowChanged, which pushes that row
			// into the engine.
			NewRecord(newTable, dr, cid);
			grdvPTBase.FocusedRowHandle=this.grdvPTBase.RowCount-1;
		}

		//新增一行数据
		public void Add(PeldaLin.GARVODOR.PTFrameWork.TableInfo newTable,PeldaLin.GARVODOR.PTFrameWork.TaxerInfo newTaxer,long cid)
		{
			NewRecord(newTable, newTaxer,cid);
			grdvPTBase.FocusedRowHandle=this.grdvPTBase.RowCount-1;
		}

		//删除一行数据
		public void Delete(DataRow dr)
		{
			//删除数据库中的这一行
			long cid=focusCid;
			bool iResult=DataPerdure.DeleteDataRow(dr);
			// The row is taken out of the table only when DeleteDataRow succeeds.
			if (iResult)
			{
				// Remove takes the row out of the table entirely instead of marking it deleted, so
				// UpdateData later has no pending delete for it.
				dr.Table.Rows.Remove(dr);
			}
		}

		//数据集保存
		public bool UpdateData()
		{
			//定义返回值
			bool bResult=false;
			try
			{
				//将数据保存到数据库
				bResult= DataAccess.UpdateDataSet(m_dsTZData);
			}
			catch(Exception me)
			{
                throw new Exception(me.Message);
			}
			if (bResult)
			{
				m_dsTZData.Data.AcceptChanges();
				FullBizStatusService fbss = Singleton<FullBizStatusService>.Instance;
				fbss.NotifyWriteDetail(PeldaLin.GARVODOR.PTFrameWork.FDeclaration.GetSZDM(m_FTableInfo.TableName),1);
			}
			//返回保存操作成功与否的标志
			return bResult;
		}
		#endregion

		#region 财务指标特殊列的处理
		//财务指标特殊列的处理，必须检查当前为修改状态
		private void grdvPTBase_ValidatingEditor(object sender,
			DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e) 
		{			
			if (grdvPTBase.FocusedRowHandle<0)
			{
				return;
			}
				DataRow dr=grdvPTBase.GetDataRow(grdvPTBase.FocusedRowHandle);
				string strBargetCode=grdvPTBase.FocusedColumn.FieldName.Substring(1,grdvPTBase.FocusedColumn.FieldName.Length-1);
				PubDBClass.PTWABarget b=FindBarget(m_Bargets,strBargetCode);
				string csf=b.CDataValid;
				if (util.StringIsEmpty(csf))
				{
					return;
				}
				//根据控件的类型来进行判断
				telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(m_TZName,e.Value.ToString(),strBargetCode,grdvPTBase.FocusedRowHandle);
			string[]str=csf.Split('|');

			ApplicationConfig.CurrentBargetRow=grdvPTBase.FocusedRowHandle;
			ApplicationConfig.CurrentTZName=this.m_TZName;
				ExpressionEngine.Expression=str[0];
				if (ExpressionEngine.Result.ToString().ToLower()=="true")//验证成功
				{
					#region
					try
					{
						if (double.Parse(e.Value.ToString())>99999999.99)
						{
							e.Valid=false;
							e.ErrorText="输入数据不能大于 99999999";
							this.IsHaveError=true;
						}
						else
						{
							e.Valid=true;
							this.IsHaveError=false;
						}
					}
					catch
					{
						e.Valid=true;
						this.IsHaveError=false;
					}
					#endregion
				}
				else //验证失败
				{
					e.Valid=false;
					e.ErrorText=str[1];
					this.IsHaveError=true;
				}
		}
		#endregion
		#endregion

		/// <summary>
		/// Only real data rows (handle 0 or more) are pushed; negative handles such as the new-item
		/// row are ignored.
		/// </summary>
		private void grdvFTBase_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			if (e.FocusedRowHandle > -1)
			{
				InitTZExpressEngine(e.FocusedRowHandle);
			}
		}

		/// <summary>
		/// Fetches the next free record ID from system info, for callers that pass it to Add.
		/// </summary>
		public long GetCID()
		{
			return GlobalInfo.SysInfo.GetAvailableID();
		}

		private void grdvPTBase_ColumnChanged(object sender, System.EventArgs e)
		{
		
		}

		private void grdvPTBase_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
		{
			
		}

		private void grdPTBase_Click(object sender, System.EventArgs e)
		{
		
		}
		#endregion
    
		/// <summary>
		/// For table dzsbjjr, reads F02001005 of the focused row before an editor opens. For
		/// "0709", "0701" or "0704" the F02001011 button shows and the field is read-only;
		/// otherwise the button hides and typing is allowed. The repository item is shared by the
		/// whole column, so each editor session resets it, and the cast requires F02001011 to use a
		/// button editor.
		/// </summary>
		private void grdvPTBase_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (this.m_FTableInfo.TableName==TableName.dzsbjjr)
			{
				DataRow dr=grdvPTBase.GetDataRow(grdvPTBase.FocusedRowHandle);
				DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit buttonEdit=
					(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)
					((DevExpress.XtraGrid.Columns.GridColumn)
					((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)grdvPTBase).Columns["F02001011"]).ColumnEdit;
				string dllx=dr["F02001005"].ToString();
				if (dllx.Equals("0709")
					||dllx.Equals("0701")
					||dllx.Equals("0704"))
				{
					buttonEdit.Buttons[0].Visible=true;
					buttonEdit.ReadOnly=true;
				}
				else
				{
					buttonEdit.Buttons[0].Visible=false;
					buttonEdit.ReadOnly=false;
				}
			}
		}

		/// <summary>
		/// Acts only for dzsbjjr, the column named "colF02001011" and the ellipsis button. It reads
		/// CID, taxpayer number and name, the period dates and the SMDM code from the focused row
		/// and builds FormParams, with SMMC looked up by TaxInfo.GetPMNameByCode.
		/// </summary>
		private void buttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (grdvPTBase.FocusedRowHandle<0)
			{
				return;
			}
			if(this.m_FTableInfo.TableName==TableName.dzsbjjr 
				&& grdvPTBase.FocusedColumn.Name.Equals("colF02001011") 
				&& e.Button.Kind==ButtonPredefines.Ellipsis)
			{	
				DataRow dr=grdvPTBase.GetDataRow(grdvPTBase.FocusedRowHandle);
				long cid=long.Parse(telnozo.util.DataUtil.FieldString(dr["CID"]));
				string nsrsbh=telnozo.util.DataUtil.FieldString(dr[m_FTableInfo.NSRSBH]);
				string nsrmc=telnozo.util.DataUtil.FieldString(dr[m_FTableInfo.NSRMC]);
				DateTime skssqStart=DateTime.Parse(dr[m_FTableInfo.SKSSQStart].ToString());
				DateTime skssqEnd=DateTime.Parse(dr[m_FTableInfo.SKSSQEnd].ToString());
				string smdm=dr[m_FTableInfo.SMDM].ToString();
				string smmc=TaxInfo.GetPMNameByCode("02",smdm);
				FormParams param=new FormParams();
				param.CID=cid;
				param.NSRSBH=nsrsbh;
				param.NSRMC=nsrmc;
				param.SKSSQStart=skssqStart;
				param.SKSSQEnd=skssqEnd;
				param.SMDM=smdm;
				param.SMMC=smmc;
			}
		}

        /// <summary>
        /// Reads a public ReturnValue property from the form by reflection, ignoring case. "12.5,3"
        /// writes 12.5 to "F"+cBargetCode and 3 to the column four places before the focused
        /// column. A single value is written unless it is "cancel" in any case. A comma at position
        /// 0 falls to the single-value branch.
        /// </summary>
        private void SetParentData(object form, string cBargetCode)
        {
            string strCBargetCode = grdvPTBase.Columns[grdvPTBase.FocusedColumn.ColumnHandle-4].FieldName;
            object o = form.GetType().InvokeMember("ReturnValue",
                BindingFlags.IgnoreCase | BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty,
                null,
                form,
                null);
            if (o == null) return;
            int index;
            string strVal = o.ToString();
            double val1 = 0.0;
            double val2 = 0.0;
            if ( (index = strVal.IndexOf(","))>0)//返回对象2个值
            {
                string firstText = strVal.Substring(0, index);
                string secondText = strVal.Substring(index + 1, strVal.Length - index - 1);
                val1 = double.Parse(firstText);
                val2 = double.Parse(secondText);
                grdvPTBase.SetRowCellValue(grdvPTBase.FocusedRowHandle, "F" + cBargetCode, val1);
                grdvPTBase.SetRowCellValue(grdvPTBase.FocusedRowHandle, strCBargetCode, val2);
            }
            else
            {
                if (o.ToString().ToLower() != "cancel")
                    grdvPTBase.SetRowCellValue(grdvPTBase.FocusedRowHandle, ("F" + cBargetCode), o);
            }
        }

		#region 事件处理
		#region 右键菜单处理

        #region 明细表修改
        /// <summary>
        /// Handler shape for the button events: sender, standard event args, and an extra object
        /// (parameters or a form).
        /// </summary>
        public delegate void EventHandlerGrid(object sender, System.EventArgs e, object o);
        /// <summary>
        /// Custom add and remove accessors keep subscribers in the private onBeforeButton delegate,
        /// which OnBeforeButton invokes.
        /// </summary>
        public event EventHandlerGrid BeforeButton
        {
            add
            {
                onBeforeButton = (EventHandlerGrid)Delegate.Combine(onBeforeButton, value);
            }
            remove
            {
                onBeforeButton = (EventHandlerGrid)Delegate.Remove(onBeforeButton, value);
            }

        }

		public void  showPreview()
		{
			this.grdPTBase.ShowPreview();
		}

        public event EventHandlerGrid AfterButton
        {
            add
            {
                onAfterButton = (EventHandlerGrid)Delegate.Combine(onAfterButton, value);
            }
            remove
            {
                onAfterButton = (EventHandlerGrid)Delegate.Remove(onAfterButton, value);
            }

        }
        public long FocusCID
        {
            get
            {
                return focusCid;
            }
        }
        /// <summary>
        /// Raises BeforeButton only when at least one handler is attached.
        /// </summary>
        protected virtual void OnBeforeButton(System.EventArgs e,object param)
        {
            if (onBeforeButton != null)
            {
                onBeforeButton(this, e,param);
            }
        }
        protected virtual void OnAfterButton(System.EventArgs e, object form)
        {
            if (onAfterButton != null)
            {
                onAfterButton(this, e, form);
            }
        }
        protected virtual void OnSelectChanged(System.EventArgs e, object form)
        {
            if (onSelectChanged != null)
            {
                onSelectChanged(this, e, form);
            }
        }
        private EventHandlerGrid onBeforeButton;
        private EventHandlerGrid onAfterButton;
        private EventHandlerGrid onSelectChanged;
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Records the focused column and the focused row's cId. Any exception, such as no focused
        /// column or a non-numeric cId, is swallowed and leaves the previous values.
        /// </summary>
        private void grdvPTBase_Click(object sender, System.EventArgs e)
        {
            try
            {
                FocusColumnName = grdvPTBase.FocusedColumn.FieldName;
                int rowHandle = this.grdvPTBase.FocusedRowHandle;
                if (rowHandle < 0)
                    return;
                focusCid=long.Parse(GridDataSet.Tables[0].Rows[rowHandle]["cId"].ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds FormParams for the focused row: row handle, CID, the last clicked column,
        /// taxpayer fields and period dates. SMDM and its name are filled only when the table info
        /// names an SMDM column. DateTime.Parse throws if either period cell is not a date.
        /// </summary>
        public void grdvPTBase_DoubleClick(object sender, System.EventArgs e)
        {
            //如果是查询就直接返回。
            if (isSearch)
                return;
            int rowHandle = this.grdvPTBase.FocusedRowHandle;
            if (rowHandle < 0)
                return;
            DataRow dr = grdvPTBase.GetDataRow(grdvPTBase.FocusedRowHandle);
            long cid = long.Parse(telnozo.util.DataUtil.FieldString(dr["cID"]));
            FormParams param = new FormParams();
            param.RowHandle = rowHandle;
            param.CID = cid;
            param.FocusColumnName = FocusColumnName;
            param.NSRSBH=dr[this.m_FTableInfo.NSRSBH].ToString();
			param.NSRMC= dr[this.m_FTableInfo.NSRMC].ToString();
			param.SKSSQStart=DateTime.Parse(dr[this.m_FTableInfo.SKSSQStart].ToString());
			param.SKSSQEnd=DateTime.Parse(dr[this.m_FTableInfo.SKSSQEnd].ToString());
			if (m_FTableInfo.SMDM.Length>0)
			{
				param.SMDM=dr[this.m_FTableInfo.SMDM].ToString();
				param.SMMC=FDeclaration.GetSMMC(dr[this.m_FTableInfo.SMDM].ToString());
			}
			PopModifyForm(param);
		}
		/// <summary>
		/// 双击Grid事件处理
		/// </summary>
		private void PopModifyForm(FormParams param)
		{
			switch (m_FTableInfo.TableName)
			{	
				case TableName.jsfsxm:
					break;
				default:
					break;
			}
		}

        /// <summary>
        /// 打开打印预览窗口
        /// </summary>
        public void CallPrint()
        {
            int rowHandle = this.grdvPTBase.FocusedRowHandle;
            if (rowHandle < 0)
                return;
            switch (this.m_FTableInfo.TableName)
            {
                case TableName.dzsbsr:
                    frmFTPrintPreview mfom = new frmFTPrintPreview(this,rowHandle);
                    mfom.ShowDialog();
                    break;
				default:
					break;
            }
        }

        /// <summary>
        /// Queries the relation service for TaxInfoFieldNameTable entries under "正常工资" with filter
        /// "Table=T05001" and the flag false, and returns them as an array.
        /// </summary>
        private PeldaLin.GARVODOR.PTFrameWork.TaxInfoFieldNameTable[] GetTaxInfoFieldNameTables()
        {
            return PeldaLin.GARVODOR.BaseClasses.Singleton
               <PeldaLin.GARVODOR.CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName
               <PeldaLin.GARVODOR.PTFrameWork.TaxInfoFieldNameTable>("正常工资", "Table=T05001", false).ToArray();
        }
	}
}
