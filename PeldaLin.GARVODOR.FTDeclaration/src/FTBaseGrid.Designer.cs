using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using telnozo.ClientData;
using telnozo.Data;
using telnozo.util;
using PubDBClass;
using static telnozoExpression.telnozoExpr;
using PeldaLin.GARVODOR.PTFrameWork;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.BaseClasses;
using StringUtil = telnozo.util.util;
namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 基本网格控件类
    /// </summary>
    public class FTBaseGrid : System.Windows.Forms.UserControl
    {
        #region 私有成员
        public DevExpress.XtraGrid.GridControl grdPTBase;
        public DevExpress.XtraGrid.Views.Grid.GridView grdvPTBase;

        /// <summary>
        /// 网格数据集
        /// </summary>
        public telnozo.ClientData.telnozoDataSet m_dsTZData;
        public DataView m_dvTZData;

        /// <summary>
        /// 表名
        /// </summary>
        private string m_TZName;
        private TableInfo m_TableInfo;
        private FTableInfo m_FTableInfo;

        /// <summary>
        /// 指标定义列表
        /// </summary>
        private IList m_Bargets = new ArrayList();
        private bool m_KeyRight = true;
        private string m_AccYear = "";
        private string m_AccPeriod = "";
        private decimal m_TaxRegCode = GlobalInfo.SysInfo.CurrentNSRDZDAH;
        private bool m_IsPopForm = false;

        /// <summary>
        /// 是否只读
        /// </summary>
        private bool isReadOnly = false;
        /// <summary>
        /// 验证结果，是否有错误
        /// </summary>
        public bool IsHaveError = false;

        /// <summary>
        /// 焦点所在列名
        /// </summary>
        public string FocusColumnName = "";
        private bool isSearch = false; //是否查询时调用的双击事件                
        private PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dps = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;

        //焦点行CID
        private long focusCid = 0;

        private System.ComponentModel.Container components = null;

        private string _SZDM = string.Empty;
        #endregion

        #region 构造方法
        /// <summary>
        /// 初始化数据
        /// </summary>
        public FTBaseGrid()
        {
        }
        #endregion

        /// <summary>
        /// 初始化所有数据
        /// </summary>
        /// <param name="ti">表信息</param>
        /// <param name="rowfiter">数据库过滤条件</param>
        public FTBaseGrid(FTableInfo ti, string rowfiter)
        {
            InitializeComponent();

            m_FTableInfo = ti;
            m_AccYear = ApplicationConfig.AccYear; m_AccPeriod = ApplicationConfig.AccPeriod;

            if (rowfiter.Length == 0)
            {
                rowfiter = "1=1";
            }
            ArrayList ls = new ArrayList();
            ls.Add("CID");

            m_TZName = ti.TableName.ToString();
            //取得指标定义取得数据集
            m_dsTZData = DataAccess.getDataSet(m_TZName, rowfiter, ls);

            //取得指标定义表头
            m_Bargets = PubDBClass.PTWABarget.FindAll(m_TZName, "-1");

            //初始化Grid表头及其属性
            InitGridColumns();
            grdPTBase.DataSource = m_dsTZData.Data.Tables[0].DefaultView;

            if (!GlobalInfo.SysInfo.IsShowHistory)//只查看新数据
            {
                grdvPTBase.OptionsBehavior.Editable = !PTFrameWork.FDeclaration.IsReadOnly(PTFrameWork.FDeclaration.GetSZDM(m_FTableInfo.TableName));
                if (m_dsTZData.Data.Tables[0].Rows.Count >= 1)
                    InitTZExpressEngine(0);// 请求为一行数据.
            }
            else
            {
                grdvPTBase.OptionsBehavior.Editable = false;
            }
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grdPTBase = new DevExpress.XtraGrid.GridControl();
            this.grdvPTBase = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            // 
            // grdvPTBase
            // 
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(244)))));
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(222)))), ((int)(((byte)(183)))));
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(255)))), ((int)(((byte)(244)))));
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.Empty.BackColor = System.Drawing.Color.White;
            this.grdvPTBase.Appearance.Empty.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.EvenRow.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.FilterCloseButton.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdvPTBase.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.FilterCloseButton.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdvPTBase.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(158)))), ((int)(((byte)(126)))));
            this.grdvPTBase.Appearance.FilterPanel.ForeColor = System.Drawing.Color.White;
            this.grdvPTBase.Appearance.FilterPanel.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.FilterPanel.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(128)))), ((int)(((byte)(88)))));
            this.grdvPTBase.Appearance.FixedLine.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdvPTBase.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.FocusedRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.FooterPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdvPTBase.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.FooterPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdvPTBase.Appearance.FooterPanel.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.FooterPanel.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupButton.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.GroupButton.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.GroupButton.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.GroupButton.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupFooter.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdvPTBase.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.GroupFooter.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.GroupFooter.Options.UseFont = true;
            this.grdvPTBase.Appearance.GroupFooter.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(139)))), ((int)(((byte)(158)))), ((int)(((byte)(126)))));
            this.grdvPTBase.Appearance.GroupPanel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.GroupPanel.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.GroupPanel.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(230)))), ((int)(((byte)(195)))));
            this.grdvPTBase.Appearance.GroupRow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.grdvPTBase.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.GroupRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.GroupRow.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.GroupRow.Options.UseFont = true;
            this.grdvPTBase.Appearance.GroupRow.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.HeaderPanel.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(199)))), ((int)(((byte)(146)))));
            this.grdvPTBase.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(247)))), ((int)(((byte)(222)))));
            this.grdvPTBase.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.HeaderPanel.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.grdvPTBase.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.grdvPTBase.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdvPTBase.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(168)))), ((int)(((byte)(128)))));
            this.grdvPTBase.Appearance.HorzLine.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(253)))), ((int)(((byte)(247)))));
            this.grdvPTBase.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(160)))), ((int)(((byte)(112)))));
            this.grdvPTBase.Appearance.Preview.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.Preview.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.Row.BackColor = System.Drawing.Color.White;
            this.grdvPTBase.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.Row.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.Row.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.RowSeparator.BackColor = System.Drawing.Color.White;
            this.grdvPTBase.Appearance.RowSeparator.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(244)))), ((int)(((byte)(255)))));
            this.grdvPTBase.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.grdvPTBase.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.SelectedRow.Options.UseForeColor = true;
            this.grdvPTBase.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.grdvPTBase.Appearance.TopNewRow.Options.UseBackColor = true;
            this.grdvPTBase.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(160)))), ((int)(((byte)(188)))));
            this.grdvPTBase.Appearance.VertLine.Options.UseBackColor = true;
            this.grdvPTBase.ColumnPanelRowHeight = 17;
            this.grdvPTBase.FixedLineWidth = 1;
            this.grdvPTBase.GridControl = this.grdPTBase;
            this.grdvPTBase.IndicatorWidth = 50;
            this.grdvPTBase.Name = "grdvPTBase";
            this.grdvPTBase.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
            this.grdvPTBase.OptionsCustomization.AllowFilter = false;
            this.grdvPTBase.OptionsMenu.EnableColumnMenu = false;
            this.grdvPTBase.OptionsMenu.EnableFooterMenu = false;
            this.grdvPTBase.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdvPTBase.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdvPTBase.OptionsPrint.AutoWidth = false;
            this.grdvPTBase.OptionsSelection.MultiSelect = true;
            this.grdvPTBase.OptionsView.ColumnAutoWidth = false;
            this.grdvPTBase.OptionsView.ShowDetailButtons = false;
            this.grdvPTBase.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdvPTBase.OptionsView.ShowFooter = true;
            this.grdvPTBase.OptionsView.ShowGroupPanel = false;
            this.grdvPTBase.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvPTBase_ShowingEditor);
            this.grdvPTBase.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdvFTBase_FocusedRowChanged);
            this.grdvPTBase.DoubleClick += new System.EventHandler(this.txtDecimal_DoubleClick);
            this.grdvPTBase.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdvPTBase_CellValueChanged);
            this.grdvPTBase.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grdvPTBase_CustomDrawRowIndicator);
            this.grdvPTBase.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdvPTBase_ValidatingEditor);
            // 
            // FTBaseGrid
            // 
            this.Controls.Add(this.grdPTBase);
            this.Name = "FTBaseGrid";
            this.Size = new System.Drawing.Size(496, 312);
            ((System.ComponentModel.ISupportInitialize)(this.grdPTBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdvPTBase)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region 生成动态列组件
        /// <summary>
        /// 初始化整型文本框类
        /// </summary>
        /// <param name="Len">字符长度</param>
        private RepositoryItemTextEdit InitTxtInteger(int Len)
        {
            RepositoryItemTextEdit txt = new RepositoryItemTextEdit();
            txt.AutoHeight = false;
            txt.DisplayFormat.FormatString = "N";
            txt.DisplayFormat.FormatType = FormatType.Numeric;
            txt.EditFormat.FormatString = "N";
            txt.EditFormat.FormatType = FormatType.Numeric;
            txt.Mask.EditMask = "d" + Len.ToString();
            txt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtInteger_Spin);
            return txt;
        }
        /// <summary>
        /// 禁止数值微调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtInteger_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// 初始化Decimal文本框类
        /// </summary>
        /// <param name="Len">字符长度</param>
        private RepositoryItemTextEdit InitTxtDecimal(int Len)
        {
            RepositoryItemTextEdit txt = new RepositoryItemTextEdit();
            txt.AutoHeight = false;
            txt.DisplayFormat.FormatString = "N";
            txt.DisplayFormat.FormatType = FormatType.Numeric;
            txt.EditFormat.FormatString = "N";
            txt.EditFormat.FormatType = FormatType.Numeric;
            txt.Mask.EditMask = "f" + Len.ToString();
            txt.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txt.DoubleClick += new EventHandler(txtDecimal_DoubleClick);
            txt.EditValueChanged += new EventHandler(txtDecimal_EditValueChanged);
            txt.MaxLength = 12;
            txt.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtInteger_Spin);
            return txt;
        }
        private void txtDecimal_EditValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtDecimal_DoubleClick(object sender, EventArgs e)
        {
            grdvPTBase_DoubleClick(sender, e);
        }

        private void txtDecimal_MouseWheel(object sender, MouseEventArgs e)
        {
            grdvPTBase_MouseWheel(sender, e);
        }
        private void grdvPTBase_MouseWheel(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// 初始化是否类控件
        /// </summary>
        private RepositoryItemCheckEdit InitTxtBool()
        {
            RepositoryItemCheckEdit chk = new RepositoryItemCheckEdit();
            chk.AutoHeight = false;
            chk.ValueGrayed = "";
            return chk;
        }
        /// <summary>
        /// 初始化日期类控件
        /// </summary>
        private RepositoryItemDateEdit InitTxtDate()
        {
            RepositoryItemDateEdit dte = new RepositoryItemDateEdit();
            dte.AllowNullInput = DefaultBoolean.False;
            dte.AutoHeight = false;
            dte.NullDate = "";
            dte.ShowToday = false;
            dte.ShowClear = false;
            return dte;
        }
        /// <summary>
        /// 初始化字符串文本
        /// </summary>
        /// <param name="Len">长度</param>
        public RepositoryItemTextEdit InitTxtString(int Len)
        {
            RepositoryItemTextEdit txt = new RepositoryItemTextEdit();
            txt.AutoHeight = false;
            txt.MaxLength = Len;
            return txt;
        }
        /// <summary>
        /// 初始化Decimal计算器文本框类
        /// </summary>
        /// <param name="Len">字符长度</param>
        public RepositoryItemCalcEdit InitTxtDecimalCalu(int Len)
        {
            RepositoryItemCalcEdit txt = new RepositoryItemCalcEdit();
            txt.AutoHeight = false;
            txt.DisplayFormat.FormatString = "N";
            txt.DisplayFormat.FormatType = FormatType.Numeric;
            txt.EditFormat.FormatString = "N";
            txt.EditFormat.FormatType = FormatType.Numeric;
            txt.Mask.EditMask = "f" + Len.ToString();
            txt.ShowCloseButton = false;
            return txt;
        }
        /// <summary>
        /// 初始化查找复合框
        /// </summary>
        public RepositoryItemLookUpEdit InitTxtLookup()
        {
            RepositoryItemLookUpEdit cbx = new RepositoryItemLookUpEdit();
            cbx.AutoHeight = false;
            cbx.NullText = "";
            cbx.PopupBorderStyle = DevExpress.XtraEditors.Controls.PopupBorderStyles.Flat;
            cbx.ShowFooter = false;
            cbx.ShowHeader = true;
            cbx.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoFilter;
            return cbx;
        }
        /// <summary>
        /// 初始化不可编辑复合框
        /// </summary>
        public RepositoryItemComboBox InitcbxNoEdit()
        {
            RepositoryItemComboBox cbx = new RepositoryItemComboBox();
            cbx.AutoHeight = false;
            cbx.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbx.SelectedIndexChanged += new EventHandler(cbxNoEdit_SelectedIndexChanged);
            return cbx;
        }
        public RepositoryItemImageComboBox InitImageCanEdit()
        {
            RepositoryItemImageComboBox cbx = new RepositoryItemImageComboBox();
            cbx.AutoHeight = false;
            cbx.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            cbx.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            return cbx;
        }
        /// <summary>
        /// 初始化纳税方下拉框
        /// </summary>
        private RepositoryItemComboBox GetFCItems()
        {
            RepositoryItemImageComboBox cbx = InitImageCanEdit();
            cbx.Items.Add(new ImageComboBoxItem("出租方纳税", "01"));
            cbx.Items.Add(new ImageComboBoxItem("承租方纳税", "02"));
            return cbx;
        }

        /// <summary>
        /// 初始化纳税税目下拉框
        /// </summary>
        private RepositoryItemComboBox GetItems()
        {
            RepositoryItemImageComboBox cbx = InitImageCanEdit();
            _SZDM = FDeclaration.GetSZDM(m_FTableInfo.TableName);//税种
            if (_SZDM.Length > 0)
            {
                DataSet ds = GlobalInfo.TaxInfo.GetZSPM(_SZDM); //从缓存中取所有数据字典信息。                
                if (m_FTableInfo.TableName == TableName.FILM)
                {
                    ds = AdjustZSPMList(ds);
                }
                if (ds != null && ds.Tables.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        DataRow row = ds.Tables[0].Rows[i];
                        cbx.Items.Add(new ImageComboBoxItem(row[1].ToString(), row[0].ToString()));
                    }
                }
            }
            return cbx;
        }


        /// <summary>
        /// 初始化计量单位下拉框
        /// </summary>
        private RepositoryItemComboBox GetJLDWItems()
        {
            RepositoryItemImageComboBox cbx = InitImageCanEdit();
            DataSet ds = GlobalInfo.TaxInfo.GetJLDW(); //从缓存中取所有数据字典信息。
            if (ds != null && ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    DataRow row = ds.Tables[0].Rows[i];
                    cbx.Items.Add(new ImageComboBoxItem(row[1].ToString(), row[0].ToString()));
                }
            }
            return cbx;
        }

        private DataSet AdjustZSPMList(DataSet ds)
        {
            DataTable tbl = ds.Tables[0].Copy();
            DataView dv = tbl.DefaultView;
            dv.RowFilter = "ZSPM_DM='0201' or ZSPM_DM='0202'";
            DataSet ds1 = new DataSet();
            ds1.Tables.Add(dv.ToTable());
            return ds1;
        }

        /// <summary>
        /// 初始化不可编辑复合框单元格选项事件
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void cbxNoEdit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 初始化可编辑复合框
        /// </summary>
        public RepositoryItemComboBox InitcbxCanEdit()
        {
            RepositoryItemComboBox cbx = new RepositoryItemComboBox();
            cbx.AutoHeight = false;
            return cbx;
        }
        /// <summary>
        /// 初始化选择按纽编辑器
        /// </summary>
        public RepositoryItemButtonEdit InitButtonEdit()
        {
            RepositoryItemButtonEdit edit = new RepositoryItemButtonEdit();
            edit.AutoHeight = false;
            edit.ReadOnly = true;
            edit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit_ButtonClick);
            return edit;
        }
        #endregion

        #region 设置自定义属性
        [Localizable(true), DescriptionAttribute("自定义选择框栏宽度"), CategoryAttribute("自定义"), BrowsableAttribute(false)]
        public int IndicatorWidth
        {
            get
            {
                return grdvPTBase.IndicatorWidth;
            }
            set
            {
                grdvPTBase.IndicatorWidth = value;
            }
        }
        #endregion

        #region 设置年月属性
        [Localizable(true), DescriptionAttribute("年"), CategoryAttribute("自定义"), BrowsableAttribute(false)]
        public string AccYear
        {
            get
            {
                return m_AccYear;
            }
        }
        [Localizable(true), DescriptionAttribute("月"), CategoryAttribute("自定义"), BrowsableAttribute(false)]
        public string AccPeriod
        {
            get
            {
                return m_AccPeriod;
            }
        }
        #endregion

        #region 取Grid数据集
        [Localizable(true), DescriptionAttribute("数据集"), CategoryAttribute("自定义"), BrowsableAttribute(false)]
        public DataSet GridDataSet
        {
            get
            {
                return m_dsTZData.Data;
            }
        }
        #endregion


        public TableInfo TableInfo
        {
            set { m_TableInfo = value; }
        }

        public bool KeyRight
        {
            get { return m_KeyRight; }
            set
            {
                m_KeyRight = value;
            }
        }

        private void InitGridColumns()
        {
            for (int i = 0; i < m_Bargets.Count; i++)
            {
                PubDBClass.PTWABarget bChild = (PubDBClass.PTWABarget)m_Bargets[i];
                DevExpress.XtraGrid.Columns.GridColumn gc = new DevExpress.XtraGrid.Columns.GridColumn();
                gc.FieldName = "F" + bChild.CBargetCode;

                gc.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
                gc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
                gc.OptionsColumn.AllowMove = false;//不允许移动
                gc.Caption = bChild.CBargetName;

                if (bChild.BIsBasic == "1")
                {
                    gc.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
                }
                int icol = bChild.CBargetName.Length * 15;
                if (icol < 100)
                {
                    icol = 100;
                }
                gc.Width = icol;

                if (m_IsPopForm)
                {
                    grdvPTBase.Columns.Add(gc);
                    return;
                }

                bool isShow = bChild.BShow == "1";

                if (!StringUtil.StringIsEmpty(bChild.CShowExpression))
                {
                    ExpressionEngine.Expression = bChild.CShowExpression;
                    isShow = ExpressionEngine.Result.ToString().ToLower() == "true";
                }

                if (bChild.CBargetType == "0")//字符串
                {
                    if (bChild.CBargetFrom == "0")
                    {
                        gc.ColumnEdit = this.InitTxtString(int.Parse(bChild.CBargetLen));
                        if (bChild.BReadOnly == "1")
                            gc.OptionsColumn.AllowEdit = false;
                    }
                    else if (bChild.CBargetFrom == "1")
                    {
                        RepositoryItemComboBox cbx = this.InitcbxNoEdit();
                        string[] sqlParams;

                        sqlParams = bChild.CFormulaSQL.Split('|');
                        for (int j = 0; j < sqlParams.Length; j++)
                        {
                            cbx.Items.Add(sqlParams[j]);
                        }

                        gc.ColumnEdit = cbx;
                    }
                    else if (bChild.CBargetFrom == "2")//计量单位
                    {
                        if (m_FTableInfo.TableName == TableName.CBS)
                        {
                            gc.ColumnEdit = this.GetJLDWItems();
                        }
                    }
                    else if (bChild.CBargetFrom == "3")
                    {
                    }
                    else if (bChild.CBargetFrom == "4")
                    {
                    }
                    else if (bChild.CBargetFrom == "5")
                    {
                        if (m_FTableInfo.TableName == TableName.FILM)
                        {
                            gc.ColumnEdit = this.GetFCItems();
                        }
                    }
                    else if (bChild.CBargetFrom == "6")
                    {
                        gc.ColumnEdit = this.GetItems();
                    }
                    else if (bChild.CBargetFrom == "7")
                    { }
                }
                else if (bChild.CBargetType == "1")//浮点型
                {
                    if (bChild.CBargetFrom == "8")//选择器
                    {
                        gc.ColumnEdit = this.InitButtonEdit();
                        gc.ColumnEdit.ReadOnly = true;
                        gc.DisplayFormat.FormatType = FormatType.Numeric;
                        gc.DisplayFormat.FormatString = "f" + bChild.CBargetLen;
                    }
                    else
                    {
                        gc.ColumnEdit = this.InitTxtDecimal(int.Parse(bChild.CBargetLen));
                        gc.DisplayFormat.FormatType = FormatType.Numeric;
                        gc.DisplayFormat.FormatString = "N" + bChild.CBargetLen;
                    }

                    if (gc.Caption.IndexOf("税率") < 0 && gc.Caption.IndexOf("速算扣除数") < 0 && gc.Caption != "费用扣除标准")
                    {
                        gc.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
                        gc.SummaryItem.DisplayFormat = "{0:c2}";
                    }
                }
                else if (bChild.CBargetType == "2")//是否
                {
                    gc.ColumnEdit = this.InitTxtBool();
                }
                else if (bChild.CBargetType == "3")//整型
                {
                    gc.ColumnEdit = this.InitTxtInteger(int.Parse(bChild.CBargetLen));
                }
                else if (bChild.CBargetType == "4")//日期
                {
                    gc.ColumnEdit = this.InitTxtDate();

                    gc.DisplayFormat.FormatType = FormatType.DateTime;
                    gc.DisplayFormat.FormatString = "yyyy-MM-dd";
                }

                if (bChild.CBargetFrom != "1")//非选择框
                {
                    if (bChild.CBargetFrom != "8")// 非按钮选择
                    {
                        if (!StringUtil.StringIsEmpty(bChild.CFormulaSQL)) gc.OptionsColumn.AllowFocus = false;//非可编辑项目且有默认公式                        
                    }
                }

                gc.VisibleIndex = i;
                gc.Visible = isShow;
                isReadOnly = bChild.BReadOnly == "1";
                gc.OptionsColumn.AllowEdit = !isReadOnly;
                grdvPTBase.Columns.Add(gc);
            }
        }

        #region 引擎初始化

        #region 设置基本指标的值 以列初始化
        /// <summary>
        /// 初始化基本指标的值
        /// </summary>
        public void InitTZExpressEngine()
        {
            InitTZExpressEngine(m_TZName, m_dsTZData, m_Bargets);
        }

        /// <summary>
        /// 初始化基本指标的值
        /// </summary>
        /// <param name="TZName">表名称</param>
        /// <param name="dsData">dataset</param>
        /// <param name="BargetList">BargetList</param>
        public void InitTZExpressEngine(string TZName, telnozo.ClientData.telnozoDataSet dsData, IList BargetList)
        {
            for (int i = 0; i < dsData.Data.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dsData.Data.Tables[0].Rows[i];
                if (dr.RowState == DataRowState.Deleted
                    || dr.RowState == DataRowState.Detached)
                {
                    continue;
                }
                InitTZExpressEngine(m_TZName, m_dsTZData, m_Bargets, i);
            }
        }
        
        public void InitTZExpressEngine(int RowHandle)
        {
            InitTZExpressEngine(m_TZName, m_dsTZData, m_Bargets, RowHandle);
        }

        #endregion

        #region 设置基本指标的值 以行初始化
        /// <summary>
        /// 初始化基本指标的值
        /// </summary>
        /// <param name="TZName">表名称</param>
        /// <param name="dsData">dataset</param>
        /// <param name="BargetList">BargetList</param>
        /// <param name="RowIndex">行号</param>
        public void InitTZExpressEngine(string TZName, telnozo.ClientData.telnozoDataSet dsData, IList BargetList, int RowIndex)
        {
            if (dsData == null) return;
            if (RowIndex < 0 || dsData.Data.Tables[0].Rows.Count == 0) return;
            DataRow dr = dsData.Data.Tables[0].Rows[RowIndex];
            if (dr.RowState == DataRowState.Deleted
                || dr.RowState == DataRowState.Detached)
            {
                return;
            }

            for (int i = 0; i < BargetList.Count; i++)
            {
                PubDBClass.PTWABarget bChild = (PubDBClass.PTWABarget)BargetList[i];
                object o = dr["F" + bChild.CBargetCode];
                if (o == null)
                {
                    o = "";
                }

                if (bChild.CBargetType == "2")
                {
                    if (o.ToString().ToLower() == "true")
                    {
                        o = "1";
                    }
                    else
                    {
                        o = "0";
                    }
                }
                telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(TZName, o.ToString(), bChild.CBargetCode, RowIndex);

            }
        }

      
        #endregion

        #region 设置指标值

        #region 设置DataRow中的值
        /// <summary>
        /// 初始化基本指标的值
        /// </summary>
        /// <param name="dr">datarow</param>
        /// <param name="RowIndex">行号</param>
        public void InitTZExpressEngine(DataRow dr, int RowIndex)
        {
            if (dr.RowState == DataRowState.Deleted)return;
            for (int i = 0; i < m_Bargets.Count; i++)
            {
                PubDBClass.PTWABarget bChild = (PubDBClass.PTWABarget)m_Bargets[i];
                object o = dr["F" + bChild.CBargetCode];
                if (o == null)
                {
                    o = "";
                }
                if (bChild.CBargetType == "2")
                {
                    if (o.ToString().ToLower() == "true")
                    {
                        o = "1";
                    }
                    else
                    {
                        o = "0";
                    }
                }
                telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(m_TZName, o.ToString(), bChild.CBargetCode, RowIndex); 
            }
        }
        #endregion

        #endregion
        #endregion


        #region 判断节点值是否为空
        /// <summary>
        /// 判断指标是否为空
        /// </summary>
        /// <param name="bChild">指标</param>
        /// <param name="o"></param>
        /// <returns></returns>
        public static bool IsNull(PubDBClass.PTWABarget bChild, object o)
        {
            if (bChild.CBargetType == "0")//文本
            {
                if (StringUtil.StringIsEmpty(o))
                {
                    return true;
                }
            }
            else if (bChild.CBargetType == "1")//浮点型
            {
                if (StringUtil.IsZero(o))
                {
                    return true;
                }
            }
            else if (bChild.CBargetType == "2")
            {

            }
            else if (bChild.CBargetType == "3")
            {
                if (StringUtil.IsZero(o))
                {
                    return true;
                }
            }
            else if (bChild.CBargetType == "4")
            {
                if (StringUtil.StringIsEmpty(o))
                {
                    return true;
                }
            }

            return false;
        }
        #endregion

        #region 设置节点值
        /// <summary>
        /// 设置节点值
        /// </summary>
        /// <param name="dr">数据行</param>
        /// <param name="bChild">指标定义</param>
        /// <param name="o">要添加或修改的值</param>
        /// <param name="bAdd">是否在原始数据上累加</param>
        public static void SetTZValue(DataRow dr, PubDBClass.PTWABarget bChild, object o, bool bAdd)
        {
            if (bChild.CBargetType == "0")//文本
            {
                string str = "";
                if (o != null)
                {
                    str = o.ToString();
                }
                if (str != "")
                {
                    dr["F" + bChild.CBargetCode] = str;
                }
            }
            else if (bChild.CBargetType == "1")//浮点型
            {
                double dValue = 0;
                if (o != null)
                {
                    dValue = StringUtil.StrToDouble(o);
                }
                double dOld = DataUtil.FieldDouble(dr["F" + bChild.CBargetCode]);
                if (bAdd)
                {
                    dValue = dValue + dOld;
                }
                dr["F" + bChild.CBargetCode] = dValue;
            }
            else if (bChild.CBargetType == "2")
            {
                bool bValue = false;
                if (o != null)
                {
                    bValue = StringUtil.StrToBool(o);
                }
                dr["F" + bChild.CBargetCode] = bValue;
            }
            else if (bChild.CBargetType == "3")
            {
                int iValue = 0;
                if (o != null)
                {
                    iValue = StringUtil.StrToInt(o);
                }
                dr["F" + bChild.CBargetCode] = iValue;
            }
            else if (bChild.CBargetType == "4")
            {
                DateTime t = DateTime.Now;
                if (o != null)
                {
                    t = StringUtil.StrToDateTime(o);
                }
                dr["F" + bChild.CBargetCode] = t;
            }
        }
        #endregion

        #region 更新指标表达式引擎

        /// <summary>
        /// 初始化指标表达式
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="row">行号</param>
        private void SetBargetValue(DataRow dr, int row)
        {
            for (int i = 0; i < m_Bargets.Count; i++)
            {
                PubDBClass.PTWABarget bChild = (PubDBClass.PTWABarget)m_Bargets[i];
                object o = dr["F" + bChild.CBargetCode];
                string strValue = "";
                if (bChild.CBargetType == "1")
                {
                    strValue = "0.00";
                }
                if (o != null)
                {
                    strValue = o.ToString();
                }
                telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(m_TZName, strValue, bChild.CBargetCode, row);
            }
        }

        #endregion

        /// <summary>
        /// 在指标列表中查找指定指标
        /// </summary>
        /// <param name="list">指定指标列表</param>
        /// <param name="cBargetCode">指标Code</param>
        /// <returns></returns>
        private PubDBClass.PTWABarget FindBarget(IList list, string cBargetCode)
        {
            for (int i = 0; i < list.Count; i++)
            {
                PubDBClass.PTWABarget bChild = (PubDBClass.PTWABarget)list[i];
                if (bChild.CBargetCode == cBargetCode)
                {
                    return bChild;
                }
            }
            return null;
        }

        #region 自动计算


        /// <summary>
        /// 将所有可自动计算的指标重新计算一遍
        /// </summary>
        public void TableAutoCalculate(string strBargetCode)
        {
            ApplicationConfig.CurrentTZName = m_TZName;

            for (int i = 0; i < grdvPTBase.RowCount; i++)
            {
                TableAutoCalculate(i, strBargetCode);
            }
        }

        #region //将当前行所有可自动计算的指标重新计算一遍

        public void TableAutoCalculate(int rowIndex, string strBargetCode)
        {
            //移动至行后，对当前记录进行自动计算
            DataRow dr = grdvPTBase.GetDataRow(rowIndex);
            if (dr == null) return;
            if (dr.RowState == DataRowState.Deleted) return;

            ApplicationConfig.CurrentBargetRow = rowIndex;
            DataRow drNew = dr;
            PubDBClass.PTWABarget bChangeBarget = this.FindBarget(m_Bargets,
                strBargetCode.Substring(1, strBargetCode.Length - 1));
            if (bChangeBarget == null) return;

            string sValue = dr[strBargetCode].ToString();
            if (bChangeBarget.CBargetType == "2")
            {
                if (sValue.ToLower() == "true")
                {
                    sValue = "1";
                }
                else
                {
                    sValue = "0";
                }
            }
            //制定指标值
            telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(m_TZName, sValue, bChangeBarget.CBargetCode, rowIndex);

            for (int i = 0; i < m_Bargets.Count; i++)
            {
                PubDBClass.PTWABarget bChild = (PubDBClass.PTWABarget)m_Bargets[i];
                if (bChild.CBargetFrom != "1"
                    && bChild.CBargetFrom != "8"
                    && !StringUtil.StringIsEmpty(bChild.CFormulaSQL))
                {
                    string cFormulaSQL = bChild.CFormulaSQL;
                    if (bChild.CBargetName.Equals("费用扣除标准"))
                    {
                        cFormulaSQL = Declaration.GetFYKCBZ(m_TableInfo).ToString();
                    }

                    if (cFormulaSQL.IndexOf("WAS") > -1) continue;

                    telnozoExpression.telnozoExpr.ExpressionEngine.Expression = cFormulaSQL;
                    object oValue = telnozoExpression.telnozoExpr.ExpressionEngine.SimpleResult;

                    if (oValue == null) continue;

                    //设置值的逻辑
                    if (StringUtil.IsFloat(oValue.ToString()))
                    {
                        decimal diff = new decimal(0, 0, 0, false, 2);
                        try
                        {
                            diff = Decimal.Parse(oValue.ToString());
                        }
                        catch (Exception) { }
                        if (diff > new decimal(0, 0, 0, false, 2))
                        {
                            oValue = System.Math.Round(diff, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    //将计算出来的值返回设置到对应列
                    SetTZValue(drNew, bChild, oValue, false);
                    string strValue = "";
                    if (oValue != null)
                    {
                        strValue = oValue.ToString();
                    }

                    telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(strValue, bChild.CBargetCode, rowIndex);
                }
            }
        }

        /// <summary>
        /// 将当前行所有可自动计算的指标重新计算一遍
        /// </summary>
        /// <param name="rowIndex"></param>
        public void TableAutoCalculate(int rowIndex, string strBargetCode, DataRow dr)
        {
            //移动至行后，对当前记录进行自动计算
            if (dr.RowState == DataRowState.Deleted) return;                        

            ApplicationConfig.CurrentBargetRow = rowIndex;
            DataRow drNew = dr;
            PubDBClass.PTWABarget bChangeBarget = this.FindBarget(m_Bargets,
                strBargetCode.Substring(1, strBargetCode.Length - 1));
            if (bChangeBarget == null) return;

            string sValue = dr[strBargetCode].ToString();
            if (bChangeBarget.CBargetType == "2")
            {
                if (sValue.ToLower() == "true")
                {
                    sValue = "1";
                }
                else
                {
                    sValue = "0";
                }
            }
            //制定指标值
            telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(m_TZName, sValue, bChangeBarget.CBargetCode, rowIndex);
            for (int i = 0; i < m_Bargets.Count; i++)
            {
                PubDBClass.PTWABarget bChild = (PubDBClass.PTWABarget)m_Bargets[i];
                if (bChild.CBargetFrom != "1"
                    && bChild.CBargetFrom != "8"
                    && !StringUtil.StringIsEmpty(bChild.CFormulaSQL))
                {
                    string cFormulaSQL = bChild.CFormulaSQL;
                    if (bChild.CBargetName.Equals("费用扣除标准"))
                    {
                        cFormulaSQL = Declaration.GetFYKCBZ(m_TableInfo).ToString();
                    }

                    if (cFormulaSQL.IndexOf("WAS") > -1) continue;

                    telnozoExpression.telnozoExpr.ExpressionEngine.Expression = cFormulaSQL;
                    object oValue = telnozoExpression.telnozoExpr.ExpressionEngine.SimpleResult;

                    if (oValue == null) continue;

                    //设置值的逻辑
                    if (StringUtil.IsFloat(oValue.ToString()))
                    {
                        decimal diff = new decimal(0, 0, 0, false, 2);
                        try
                        {
                            diff = Decimal.Parse(oValue.ToString());
                        }
                        catch (Exception) { }
                        if (diff > new decimal(0, 0, 0, false, 2))
                        {
                            oValue = System.Math.Round(diff, 2, MidpointRounding.AwayFromZero);
                        }
                    }

                    //将计算出来的值返回设置到对应列
                    SetTZValue(drNew, bChild, oValue, false);
                    string strValue = "";
                    if (oValue != null)
                    {
                        strValue = oValue.ToString();
                    }

                    telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(strValue, bChild.CBargetCode, rowIndex);
                }
            }
        }

        #endregion

        #endregion



        #region 指标格式调整      
        /// <summary>
        /// 设置值时的值逻辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdvPTBase_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_FTableInfo.TableName == TableName.ZZSYYSR &&
                m_dsTZData.Data.Tables[0].Rows.Count == 1)
            {
                InitTZExpressEngine(0);//营业收入经营费用统计
            }
            DataRow newRow = m_dsTZData.Data.Tables[0].Rows[e.RowHandle];
            newRow.EndEdit();

            if (newRow.RowState == DataRowState.Modified)
            {
                newRow["ModifiedTime"] = DateTime.Now;
                newRow["Operator"] = GlobalInfo.SysInfo.CurrentOperator;
            }

            ApplicationConfig.CurrentBargetRow = e.RowHandle;
            ApplicationConfig.CurrentTZName = m_TZName;

            PubDBClass.PTWABarget bChangeBarget = this.FindBarget(m_Bargets, e.Column.FieldName.Substring(1, e.Column.FieldName.Length - 1));
            string value = e.Value.ToString();

            if (bChangeBarget.CBargetType == "2")
            {
                if (value.ToLower() == "true")
                {
                    value = "1";
                }
                else
                {
                    value = "0";
                }
            }
            telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(m_TZName, value, bChangeBarget.CBargetCode, e.RowHandle);

            for (int i = 0; i < m_Bargets.Count; i++)
            {
                PubDBClass.PTWABarget bChild = (PubDBClass.PTWABarget)m_Bargets[i];
                if (bChild.CBargetFrom != "1"
                    && bChild.CBargetFrom != "8"
                    && !StringUtil.StringIsEmpty(bChild.CFormulaSQL))
                {
                    string cFormulaSQL = bChild.CFormulaSQL;
                    if (bChild.CBargetName.Equals("费用扣除标准"))
                    {
                        cFormulaSQL = Declaration.GetFYKCBZ(m_TableInfo).ToString();
                    }

                    if (cFormulaSQL.IndexOf("WAS") > -1) continue;

                    telnozoExpression.telnozoExpr.ExpressionEngine.Expression = cFormulaSQL;
                    object oValue = telnozoExpression.telnozoExpr.ExpressionEngine.Result;

                    //将计算出来的值返回设置到对应列
                    SetTZValue(newRow, bChild, oValue, false);
                    string strValue = "";
                    if (oValue != null)
                    {
                        strValue = oValue.ToString();
                    }

                    telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(m_TZName, strValue, bChild.CBargetCode, e.RowHandle);

                }
            }
        }
        #endregion
        //绘制行标
        private void grdvPTBase_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) e.Info.DisplayText = "序号";
            else
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void grdvPTBase_OnGotFocus(object sender, DevExpress.XtraGrid.Views.Base.RowEventArgs e)
        {
        }

        private void grdvPTBase_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

            if (!e.Column.OptionsColumn.AllowFocus)
            {
                Rectangle r = new Rectangle(e.Bounds.Left - 1, e.Bounds.Top - 1, e.Bounds.Width + 2, e.Bounds.Height + 2);
                SolidBrush brush = new System.Drawing.SolidBrush(Color.PowderBlue);
                e.Graphics.FillRectangle(brush, r);
            }

            PubDBClass.PTWABarget bChild = this.FindBarget(m_Bargets,
                e.Column.FieldName.Substring(1, e.Column.FieldName.Length - 1));

            if (bChild == null)
            {
            }
            else if (bChild.CBargetType == "1")//浮点型
            {
                if (StringUtil.IsZero(e.CellValue))
                {
                    e.DisplayText = "0.00";
                }
                else
                {
                    e.DisplayText = StringUtil.StrToFloat(e.CellValue).ToString("N");
                }
            }
            else if (bChild.CBargetType == "4")
            {
                if (StringUtil.StringIsEmpty(e.CellValue))
                {
                    e.DisplayText = "";
                }
                else
                {
                    e.DisplayText =
                        StringUtil.StrToDateTime(e.CellValue).ToString("yyyy-MM-dd", DateTimeFormatInfo.InvariantInfo);
                }
            }
        }

        private void grdGrid_ProcessGridKey(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (KeyRight)
                {
                    System.Windows.Forms.SendKeys.Send("{tab}");
                    e.Handled = true;
                }
                else
                {
                    System.Windows.Forms.SendKeys.Send("{down}");
                    e.Handled = true;
                }
            }
        }

        #region 新增记录
        /// <summary>
        /// 个人所得税专用
        /// 新增记录
        /// </summary>
        /// <param name="newTable">表信息</param>
        /// <param name="newTaxer">纳税人信息</param>
        /// <param name="c_id">记录ID</param>
        private void NewRecord(TableInfo newTable, TaxerInfo newTaxer, long c_id)
        {
            m_TableInfo = newTable;
            DataRow dr = m_dsTZData.GetNewRecord(true, c_id);//保存
            
            dr["cID"] = c_id;
            dr["PCLSH"] = Declaration.CurrentPclsh; dr["YXBZ"] = "Y";
            dr["cYear"] = m_AccYear;
            dr["cPeriod"] = m_AccPeriod;
            dr["cTaxRegCode"] = m_TaxRegCode;
            dr["NSRID"] = newTaxer.NSRId;
            dr["IsReadOnly"] = 0;

            dr["NSRID"] = newTaxer.NSRId;
            dr["ZJLX_DM"] = newTaxer.IDTypeCode;
            dr["GJ_DM"] = newTaxer.NationalityCode;
            dr["CreatedTime"] = DateTime.Now;
            dr["Operator"] = GlobalInfo.SysInfo.CurrentOperator;

            if (newTable.ColNameName != "")
            {
                dr[newTable.ColNameName] = newTaxer.Name;
            }
            if (newTable.ColNameNationality != "")
            {
                dr[newTable.ColNameNationality] = newTaxer.Nationality;
            }
            if (newTable.ColNameWorkCode != "")
            {
                dr[newTable.ColNameWorkCode] = newTaxer.WorkCode;
            }
            if (newTable.ColNameIDCode != "")
            {
                dr[newTable.ColNameIDCode] = newTaxer.IDCode;
            }
            if (newTable.ColNameIDType != "")
            {
                dr[newTable.ColNameIDType] = newTaxer.IDType;
            }

            ApplicationConfig.CurrentBargetRow = m_dsTZData.RowCount - 1;

            //赋默认值
            dr[newTable.ColNameStartDate] = Declaration.StartDate(m_TableInfo);
            dr[newTable.ColNameEndDate] = Declaration.EndDate(m_TableInfo);

            if (grdvPTBase.RowCount == 1)
            {
                InitTZExpressEngine(0);
            }
        }

        /// <summary>
        /// 按源数据行新增记录
        /// </summary>
        /// <param name="drSource"></param>
        private void NewRecord(TableInfo newTable, DataRow drSource, long c_id)
        {
            if (newTable.TableName == TableName.TZDBFP)//特殊单据处理
            {
                drSource["cID"] = c_id;
                drSource["cYear"] = m_AccYear;
                drSource["cPeriod"] = m_AccPeriod;
                drSource["cTaxRegCode"] = m_TaxRegCode;
                drSource["IsReadOnly"] = 0;

                drSource["PCLSH"] = Declaration.CurrentPclsh;
                drSource["YXBZ"] = "Y";
                drSource["YSBSE"] = 0;
                drSource["YBTSE"] = 0;
                //赋默认值
                drSource[newTable.ColNameStartDate] = Declaration.StartDate(m_TableInfo);
                drSource[newTable.ColNameEndDate] = Declaration.EndDate(m_TableInfo);

                m_dsTZData.Data.Tables[0].Rows.Add(drSource);
                return;
            }

            DataRow dr = m_dsTZData.GetNewRecord(true, c_id);//保存

            dr["cID"] = c_id;
            dr["cYear"] = m_AccYear;
            dr["cPeriod"] = m_AccPeriod;
            dr["cTaxRegCode"] = m_TaxRegCode;
            dr["NSRID"] = drSource["NSRID"];
            dr["IsReadOnly"] = 0;            
            dr["ZJLX_DM"] = drSource["ZJLX_DM"];
            dr["GJ_DM"] = drSource["GJ_DM"];

            dr["PCLSH"] = Declaration.CurrentPclsh;
            dr["YXBZ"] = "Y";
            dr["YSBSE"] = 0;
            dr["YBTSE"] = 0;
            dr["CreatedTime"] = DateTime.Now;
            dr["Operator"] = GlobalInfo.SysInfo.CurrentOperator;
            //赋默认值
            dr[newTable.ColNameStartDate] = Declaration.StartDate(m_TableInfo);
            dr[newTable.ColNameEndDate] = Declaration.EndDate(m_TableInfo);
            
            if (m_dsTZData.Data.Tables[0].Rows.Count == 1)
            {
                InitTZExpressEngine(0);
            }
        }
        #endregion

        /// <summary>
        /// 当前申报明细都是同一纳税人的，可以添加记录
        /// </summary>
        /// <param name="newTable"></param>
        /// <param name="dr"></param>
        public void Add(TableInfo newTable, DataRow dr, long cid)
        {
            NewRecord(newTable, dr, cid);
            grdvPTBase.FocusedRowHandle = grdvPTBase.RowCount - 1;
        }

        /// <summary>
        /// 个人所得税专用
        /// 当前申报明细非同一纳税人，不可以添加记录
        /// </summary>
        /// <param name="newTable">TableInfo</param>
        /// <param name="newTaxer">TaxerInfo</param>
        /// <param name="cid">cid</param>
        public void Add(TableInfo newTable, TaxerInfo newTaxer, long cid)
        {
            NewRecord(newTable, newTaxer, cid);
            grdvPTBase.FocusedRowHandle = grdvPTBase.RowCount - 1;
        }

        /// <summary>
        /// 地方税申报明细新增一行：纳税人与税款所属期取表头，申报流水号取当期
        /// </summary>
        public void Add(GlobalInfo.TaxationPeriod tp, int sblsh)
        {
            DataRow dr = m_dsTZData.GetNewRecord(true, GlobalInfo.SysInfo.GetAvailableID());
            dr["cTaxRegCode"] = m_TaxRegCode;
            dr["cYear"] = GlobalInfo.SysInfo.DeclarationYear;
            dr["cPeriod"] = GlobalInfo.SysInfo.DeclarationMonth;
            dr["SBLSH"] = sblsh;
            dr["CreatedTime"] = DateTime.Now;
            dr["Operator"] = GlobalInfo.SysInfo.CurrentOperator;
            dr[m_FTableInfo.NSRSBH] = GlobalInfo.EnterpriseInfo.NSRSBH;
            dr[m_FTableInfo.NSRMC] = GlobalInfo.EnterpriseInfo.MC;
            dr[m_FTableInfo.SKSSQStart] = tp.StartDate;
            dr[m_FTableInfo.SKSSQEnd] = tp.EndDate;
            if (m_dsTZData.Data.Tables[0].Rows.Count == 1)
            {
                InitTZExpressEngine(0);
            }
            grdvPTBase.FocusedRowHandle = grdvPTBase.RowCount - 1;
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public void Delete(DataRow dr)
        {
            bool bReturn = DataPerdure.DeleteDataRow(dr);
            if (bReturn)
            {
                dr.Table.Rows.Remove(dr);
            }
        }

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <returns>是否更新成功</returns>
        public bool UpdateData()
        {
            bool bReturn = false;
            try
            {
                bReturn = DataAccess.UpdateDataSet(m_dsTZData);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            if (bReturn)
            {
                m_dsTZData.Data.AcceptChanges();
                FullBizStatusService fbs = Singleton<FullBizStatusService>.Instance;
                fbs.NotifyWriteDetail(FDeclaration.GetSZDM(m_FTableInfo.TableName), 0);//空白申报标记
            }
            return bReturn;
        }
        #region 验证方法

        #region //指标输入验证
        private void grdvPTBase_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (grdvPTBase.FocusedRowHandle < 0)
            {
                return;
            }

            string cBargetCode = grdvPTBase.FocusedColumn.FieldName.Substring(1, grdvPTBase.FocusedColumn.FieldName.Length - 1);
            PubDBClass.PTWABarget bChild = this.FindBarget(m_Bargets, cBargetCode);

            string valiudRule = bChild.CDataValid; //验证规则 

            if (StringUtil.StringIsEmpty(valiudRule))
            {
                return;
            }

            //替换有验证规则列中的值
            telnozoExpression.telnozoExpr.ExpressionEngine.SetBargetValue(m_TZName, e.Value.ToString(), cBargetCode, grdvPTBase.FocusedRowHandle);


            string[] SqlParams = valiudRule.Split('|');

            ApplicationConfig.CurrentBargetRow = grdvPTBase.FocusedRowHandle;
            ApplicationConfig.CurrentTZName = m_TZName;

            //验证表达式
            telnozoExpression.telnozoExpr.ExpressionEngine.Expression = SqlParams[0];
            if (telnozoExpression.telnozoExpr.ExpressionEngine.Result.ToString().ToLower() == "true")
            {
                try
                {
                    if (double.Parse(e.Value.ToString()) > 99999999.00)
                    {
                        e.Valid = false;
                        e.ErrorText = "输入数据不能大于 99999999";
                        IsHaveError = true;
                    }
                    else
                    {
                        e.Valid = true;
                        IsHaveError = false;
                    }
                }
                catch
                {
                    e.Valid = true;
                    IsHaveError = false;
                }


            }
            else
            {
                e.Valid = false;
                e.ErrorText = SqlParams[1];
                IsHaveError = true;
            }
        }
        #endregion

        #endregion

        #region TaxInfoFieldNameTable
        /// <summary>
        /// 个人所得税信息填充表 TaxInfoFieldNameTable
        /// </summary>
        /// <returns></returns>
        private PeldaLin.GARVODOR.PTFrameWork.TaxInfoFieldNameTable[]
                         GetTaxInfoFieldNameTables()
        {
            List<PeldaLin.GARVODOR.PTFrameWork.TaxInfoFieldNameTable> TaxInfoFieldNameTableList
                = Singleton<PeldaLin.GARVODOR.CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<PeldaLin.GARVODOR.PTFrameWork.TaxInfoFieldNameTable>("正常工资", "Table=T05001", false);
            return TaxInfoFieldNameTableList.ToArray();
        }
        #endregion
        /// <summary>
        /// 选择区域
        /// </summary>
        private void buttonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (grdvPTBase.FocusedRowHandle < 0)
            {
                return;
            }
            if (m_FTableInfo.TableName == TableName.ZZSYYSR && grdvPTBase.FocusedColumn.Name.Equals("colF02001011") && e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Close)
            {
                DataRow dr = this.grdvPTBase.GetDataRow(this.grdvPTBase
                    .FocusedRowHandle);
                long cid = long.Parse(telnozo.util.DataUtil.FieldString(dr["CID"]));
                string nsrsbh = DataUtil.FieldString(dr[m_FTableInfo.NSRSBH]);
                string nsrmc = DataUtil.FieldString(dr[m_FTableInfo.NSRMC]);
                DateTime startDate = DateTime.Parse(dr[m_FTableInfo.SKSSQStart].ToString());
                DateTime endDate = DateTime.Parse(dr[m_FTableInfo.SKSSQEnd].ToString());
                string smdm = dr[m_FTableInfo.SMDM].ToString();
                string smmc = GlobalInfo.TaxInfo.GetPMNameByCode("02", smdm);
                FormParams param = new FormParams();
                param.CID = cid;
                param.NSRSBH = nsrsbh;
                param.NSRMC = nsrmc;
                param.SKSSQStart = startDate;
                param.SKSSQEnd = endDate;
                param.SMDM = smdm;
                param.SMMC = smmc;
            }
        }



        #region 实现子模块接口

        #region /指标修改网格界面，弹出来的父指标模块,父指标模块是个窗体
        private void SetParentData(object form, string cBargetCode)
        {
            string strBargetCode = this.grdvPTBase.Columns[this.grdvPTBase.FocusedColumn.ColumnHandle - 4].FieldName;
            object newValue;

            newValue = form.GetType().InvokeMember("ReturnValue", System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.GetProperty, null, form, null);
            if (newValue == null) return;
            int location;
            string tmpValue = newValue.ToString();
            double firstValue = 0;
            double secondValue = 0;

            if ((location = tmpValue.IndexOf(",")) > 0) //在值返回时将两个值同时返回
            {
                string firstStr = tmpValue.Substring(0, location);
                string secondStr = tmpValue.Substring(location + 1, tmpValue.Length - location - 1);

                firstValue = double.Parse(firstStr);
                secondValue = double.Parse(secondStr);


                this.grdvPTBase.SetRowCellValue(this.grdvPTBase.FocusedRowHandle, "F" + cBargetCode, firstValue);
                this.grdvPTBase.SetRowCellValue(this.grdvPTBase.FocusedRowHandle, strBargetCode, secondValue);
            }
            else
            {
                if (newValue.ToString().ToLower() != "cancel")
                {
                    this.grdvPTBase.SetRowCellValue(this.grdvPTBase.FocusedRowHandle, "F" + cBargetCode, newValue);
                }
            }
        }
        #endregion

        #region 所有修改界面，弹出来的子指标界面都要实现的一些接口

        public event EventHandlerGrid BeforeButton
        {
            add { onBeforeButton += value; }
            remove { onBeforeButton -= value; }
        }

        //在Grid中预览表格时，调用
        public void showPreview()
        {
            grdPTBase.ShowPreview();
        }
        public event EventHandlerGrid AfterButton
        {
            add { onAfterButton += value; }
            remove { onAfterButton -= value; }
        }
        
        //焦点CID
        public long FocusCID
        {
            get
            {
                return focusCid;
            }
        }

        
        #region 事件
        /// <summary>
        /// 自定义事件
        /// </summary>
        /// <param name="e">事件参数</param>
        /// <param name="param">相关参数</param>
        protected virtual void OnBeforeButton(System.EventArgs e, object param)
        {
            if (onBeforeButton != null)
            {
                onBeforeButton(this, e, param);
            }
        }
        private EventHandlerGrid onBeforeButton;
        /// <summary>
        /// 自定义事件
        /// </summary>
        /// <param name="e">事件参数</param>
        /// <param name="form">相关窗体</param>
        protected virtual void OnAfterButton(System.EventArgs e, object form)
        {
            if (onAfterButton != null)
            {
                onAfterButton(this, e, form);
            }
        }
        private EventHandlerGrid onAfterButton;



        /// <summary>
        /// 自定义事件
        /// </summary>
        /// <param name="e">事件参数</param>
        /// <param name="form">相关窗体</param>
        protected virtual void OnSelectChanged(System.EventArgs e, object form)
        {
            if (onSelectChanged != null)
            {
                onSelectChanged(this, e, form);
            }
        }
        private EventHandlerGrid onSelectChanged;
        #endregion


        public delegate void EventHandlerGrid(object sender, System.EventArgs e, object o);
        #endregion

        #endregion

        #region 其他方法

        #region 窗口刚载入时显示第一行数据，并对其值全判空

        #region 鼠标单击选择行时
        private void grdvPTBase_Click(object sender, EventArgs e)
        {
            try
            {
                FocusColumnName = this.grdvPTBase.FocusedColumn.FieldName;
                int fr = this.grdvPTBase.FocusedRowHandle;
                if (fr < 0) return;

                focusCid = long.Parse(GridDataSet.Tables[0].Rows[fr]["cId"].ToString());
            }
            catch
            {
            }
        }
        #endregion

        #region 双击查看选择行的记录
        public void grdvPTBase_DoubleClick(object sender, EventArgs e)
        {
            if (isSearch) return;
            int FocusedRowHandle = this.grdvPTBase.FocusedRowHandle;
            if (FocusedRowHandle < 0) return;
            DataRow currentRow = this.grdvPTBase.GetDataRow(this.grdvPTBase.FocusedRowHandle);
            long CID = long.Parse(telnozo.util.DataUtil.FieldString(currentRow["cID"]));

            FormParams param = new FormParams();
            param.RowHandle = FocusedRowHandle;
            param.CID = CID;
            param.FocusColumnName = this.FocusColumnName;
            param.NSRSBH = currentRow[m_FTableInfo.NSRSBH].ToString();

            param.NSRMC = currentRow[m_FTableInfo.NSRMC].ToString();
            param.SKSSQStart = DateTime.Parse(currentRow[m_FTableInfo.SKSSQStart].ToString());
            param.SKSSQEnd = DateTime.Parse(currentRow[m_FTableInfo.SKSSQEnd].ToString());
            if (m_FTableInfo.SMDM.Length > 0)
            {
                param.SMDM = currentRow[m_FTableInfo.SMDM].ToString();
                param.SMMC = FDeclaration.GetSMMC(currentRow[m_FTableInfo.SMDM].ToString());
            }
            PopModifyForm(param);

        }

        private void PopModifyForm(FormParams param)
        {
        }

        #endregion

        //右键菜单，打印报表
        public void CallPrint()
        {
            int fr = this.grdvPTBase.FocusedRowHandle;
            if (fr < 0) return;

            if (m_FTableInfo.TableName == TableName.ZZSYYSR)
            {
                //多报表打印
                DevExpress.XtraTab.XtraTabControl tc = (DevExpress.XtraTab.XtraTabControl)this.Parent.Parent;//承载页面的容器
                DataSet dsTotal = new DataSet("PrintDS");
                if (tc != null)
                {
                    //将数据集加入到DataTableCollection中
                    for (int i = 0; i < tc.TabPages.Count; i++)
                    {
                        FTBaseGrid grid = (FTBaseGrid)tc.TabPages[i].Controls[0];
                        DataTable dt = grid.GridDataSet.Tables[0].Copy();
                        dt.TableName = "YYSTable" + (i).ToString();
                        dsTotal.Tables.Add(dt);
                    }
                    //只有一页时补足空表
                    if (dsTotal.Tables.Count == 1)
                    {
                        for (int i = 0; i < 3; i++)
                        {
                            string sql = " select * from t02001 where 1=2";
                            DataSet dsEmpty = dps.QueryData(sql);
                            DataTable dtEmpty = dsEmpty.Tables[0].Copy();
                            dtEmpty.TableName = "YYSTable" + (i + 1).ToString();
                            dsTotal.Tables.Add(dtEmpty);
                        }
                    }
                }
                frmFTPrintPreview frmpp = new frmFTPrintPreview(dsTotal, m_FTableInfo.TableName);
                frmpp.ShowDialog();
            }
            else
            {
                frmFTPrintPreview frmpp = new frmFTPrintPreview(m_FTableInfo, this);
                frmpp.ShowDialog();
            }
        }

        #region 焦点行变换方法

        /// <summary>
        /// 焦点行变换方式
        /// </summary>
        private void grdvFTBase_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (e.FocusedRowHandle > -1)
            {
                InitTZExpressEngine(e.FocusedRowHandle);
            }
        }


        /// <summary>
        /// 获取新的表格CID
        /// </summary>
        public long GetCID()
        {
            return GlobalInfo.SysInfo.GetAvailableID();
        }

        private void grdvPTBase_ColumnChanged(object sender, EventArgs e)
        {

        }

        private void grdvPTBase_FocusedColumnChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventArgs e)
        {

        }

        #endregion

        private void grdPTBase_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region 单元格弹出选择界面状态改变事件

        private void grdvPTBase_ShowingEditor(object sender, CancelEventArgs e)
        {
            if (m_FTableInfo.TableName == TableName.ZZSYYSR)
            {
                DataRow currentRow = this.grdvPTBase.GetDataRow(this.grdvPTBase.FocusedRowHandle);
                DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ButtonEdit = (DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)this.grdvPTBase.Columns["F02001011"].ColumnEdit;
                string type = currentRow["F02001005"].ToString();
                if (type.Equals("0709") || type.Equals("0701") || type.Equals("0704"))
                {
                    ButtonEdit.Buttons[0].Visible = true;
                    ButtonEdit.ReadOnly = true;
                }
                else
                {
                    ButtonEdit.Buttons[0].Visible = false;
                    ButtonEdit.ReadOnly = false;
                }
            }
        }
        #endregion
    }
}
#endregion
