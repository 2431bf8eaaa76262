/*
 * A query window that lists the current taxpayer's stored transfer records for one chosen year and
 * month. On construction it builds the controls, takes the shared data provider, and fills the
 * combo box with the distinct year/month pairs found in GARVODOR_HK for SysInfo.CurrentNSRDZDAH,
 * excluding rows with CGBZ 2. The query button reads the selected pair, runs a second select with
 * the same filters, and binds the resulting DataTable to a read-only grid whose columns are fixed
 * in the designer code.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms; 

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Card; 
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
namespace PeldaLin.GARVODOR.TransferOnline
{
    public class TransferQuery : System.Windows.Forms.Form
    {
        #region 控件及变量
        /// <summary>
        /// Obtained once from Singleton in the constructor and reused by both SQL calls.
        /// </summary>
        private PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dataProv;

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colcxZSXM;
        private DevExpress.XtraGrid.Columns.GridColumn colcxZSPM;
        private DevExpress.XtraGrid.Columns.GridColumn colcxSSQ;
        private DevExpress.XtraGrid.Columns.GridColumn colcxSSQZ;
        private DevExpress.XtraGrid.Columns.GridColumn colcxSJSE;
        private DevExpress.XtraGrid.Columns.GridColumn colSPHM;
        private DevExpress.XtraGrid.Columns.GridColumn colHKRQ;
        private DevExpress.XtraGrid.Columns.GridColumn colcxHKBZ;
        private System.Windows.Forms.ComboBox comBoqry;
        private DevExpress.XtraGrid.Columns.GridColumn colSSSWJG;
        private DevExpress.XtraGrid.Columns.GridColumn colYHMC;
        private DevExpress.XtraGrid.Columns.GridColumn colYHZH;
        private System.Windows.Forms.Button btnquery;
        private System.Windows.Forms.Button bnExit;

        /// <summary>
        /// 必要的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造函数
        public TransferQuery()
        {
            // This call must come first because it creates comBoqry. InitQueryRange needs both the
            // combo box and dataProv, so the provider is fetched before the range is loaded.
            this.InitializeComponent();
            this.dataProv = Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
            InitQueryRange();
            // With no matching rows the list is empty, SelectedIndex stays -1 and the query button
            // does nothing.
            if (this.comBoqry.Items.Count > 0)      
                this.comBoqry.SelectedIndex=0;
        }
        #endregion

        #region 事件处理
       /// <summary>
       /// 查询按钮
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        private void btnquery_Click(object sender, System.EventArgs e)
        {
            if (this.comBoqry.SelectedIndex != -1)
            {
                string nyear = ((CanQueryDate)this.comBoqry.SelectedItem).YEAR;
                string nmonth = ((CanQueryDate)this.comBoqry.SelectedItem).MONTH;

                // Year and month have their single quotes doubled before they go inside quoted
                // literals, while NSRDZDAH is appended unquoted as a number's text. Only columns
                // named by a grid column FieldName are shown, because AutoPopulateColumns is
                // false.
                string strsql = "select SZMC,SMMC,SDQSRQ,SDJZRQ,SSSWJG,SJSE,YHMC,YHZH,SPHM,CGBZMS,HKQR from GARVODOR_HK where SBYear='" + nyear.Replace("'", "''") + "' and SBMonth='" + nmonth.Replace("'", "''") + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and CGBZ<>2";
                DataTable dt = dataProv.GetTable(strsql);
                // Replaces the grid's source on each click, and the SJSE footer sums whatever rows
                // came back.
                this.gridControl1.DataSource = dt;
            }
        }
        /// <summary>        
        /// 初始化查询范围
        /// </summary>
        private void InitQueryRange()
        {
            this.comBoqry.Items.Clear();
           
            // The descending ORDER BY puts the highest year and month first, which is the item the
            // constructor selects.
            string strsql = "select distinct SBYear,SBMonth from GARVODOR_HK  where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and CGBZ<>2 order by SBYear desc,SBMonth desc";               
          
            DataTable dt = dataProv.GetTable(strsql);
            foreach (DataRow dr in dt.Rows)
            {
                // The combo box displays each item through CanQueryDate.ToString, and
                // btnquery_Click casts SelectedItem back to CanQueryDate, so only that type may be
                // added.
                this.comBoqry.Items.Add(new CanQueryDate(dr["SBYear"].ToString(), dr["SBMonth"].ToString()));
            }
        }

        private void TransferQuery_Load(object sender, System.EventArgs e)
        {           
            // Sizes the form to the main work area after load, overriding the designer's
            // ClientSize and its CenterParent placement.
            System.Drawing.Rectangle rect = SysInfo.GetMainWorkArea();
            this.Top = rect.Top;
            this.Left = rect.Left;
            this.Width = rect.Width;
            this.Height = rect.Height;
        }
        #endregion
        #region 代码
        /// <summary>
        /// 清理所有正在使用的资源。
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnquery = new System.Windows.Forms.Button();
            this.comBoqry = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcxZSXM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcxZSPM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcxSSQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcxSSQZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSSSWJG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcxSJSE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYHMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYHZH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSPHM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHKRQ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcxHKBZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bnExit = new System.Windows.Forms.Button();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Controls.Add(this.bnExit);
            this.panel2.Controls.Add(this.btnquery);
            this.panel2.Controls.Add(this.comBoqry);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(818, 47);
            this.panel2.TabIndex = 6;
            // 
            // btnquery
            // 
            this.btnquery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnquery.Location = new System.Drawing.Point(267, 12);
            this.btnquery.Name = "btnquery";
            this.btnquery.Size = new System.Drawing.Size(80, 25);
            this.btnquery.TabIndex = 12;
            this.btnquery.Text = "查询(&Q)";
            this.btnquery.UseVisualStyleBackColor = true;
            this.btnquery.Click += new System.EventHandler(this.btnquery_Click);
            // 
            // comBoqry
            // 
            this.comBoqry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.comBoqry.FormattingEnabled = true;
            this.comBoqry.Location = new System.Drawing.Point(95, 15);
            this.comBoqry.Name = "comBoqry";
            this.comBoqry.Size = new System.Drawing.Size(121, 20);
            this.comBoqry.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "查询时间：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(-189, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gridControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 47);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(818, 458);
            this.panel1.TabIndex = 7;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(818, 458);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcxZSXM,
            this.colcxZSPM,
            this.colcxSSQ,
            this.colcxSSQZ,
            this.colSSSWJG,
            this.colcxSJSE,
            this.colYHMC,
            this.colYHZH,
            this.colSPHM,
            this.colHKRQ,
            this.colcxHKBZ});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
            this.gridView1.OptionsBehavior.AutoSelectAllInEditor = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colcxZSXM
            // 
            this.colcxZSXM.Caption = "征收项目";
            this.colcxZSXM.FieldName = "SZMC";
            this.colcxZSXM.Name = "colcxZSXM";
            this.colcxZSXM.Visible = true;
            this.colcxZSXM.VisibleIndex = 0;
            // 
            // colcxZSPM
            // 
            this.colcxZSPM.Caption = "征收品目";
            this.colcxZSPM.FieldName = "SMMC";
            this.colcxZSPM.Name = "colcxZSPM";
            this.colcxZSPM.Visible = true;
            this.colcxZSPM.VisibleIndex = 1;
            // 
            // colcxSSQ
            // 
            this.colcxSSQ.Caption = "所属期起";
            this.colcxSSQ.FieldName = "SDQSRQ";
            this.colcxSSQ.Name = "colcxSSQ";
            this.colcxSSQ.Visible = true;
            this.colcxSSQ.VisibleIndex = 2;
            // 
            // colcxSSQZ
            // 
            this.colcxSSQZ.Caption = "所属期止";
            this.colcxSSQZ.FieldName = "SDJZRQ";
            this.colcxSSQZ.Name = "colcxSSQZ";
            this.colcxSSQZ.Visible = true;
            this.colcxSSQZ.VisibleIndex = 3;
            // 
            // colSSSWJG
            // 
            this.colSSSWJG.Caption = "所属税务机关";
            this.colSSSWJG.FieldName = "SSSWJG";
            this.colSSSWJG.Name = "colSSSWJG";
            this.colSSSWJG.Visible = true;
            this.colSSSWJG.VisibleIndex = 4;
            // 
            // colcxSJSE
            // 
            this.colcxSJSE.Caption = "实缴税额";
            this.colcxSJSE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colcxSJSE.FieldName = "SJSE";
            this.colcxSJSE.Name = "colcxSJSE";
            this.colcxSJSE.SummaryItem.DisplayFormat = "{0:c2}";
            this.colcxSJSE.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colcxSJSE.Visible = true;
            this.colcxSJSE.VisibleIndex = 5;
            // 
            // colYHMC
            // 
            this.colYHMC.Caption = "银行名称";
            this.colYHMC.FieldName = "YHMC";
            this.colYHMC.Name = "colYHMC";
            this.colYHMC.Visible = true;
            this.colYHMC.VisibleIndex = 6;
            // 
            // colYHZH
            // 
            this.colYHZH.Caption = "银行账号";
            this.colYHZH.FieldName = "YHZH";
            this.colYHZH.Name = "colYHZH";
            this.colYHZH.Visible = true;
            this.colYHZH.VisibleIndex = 7;
            // 
            // colSPHM
            // 
            this.colSPHM.Caption = "税票号码";
            this.colSPHM.FieldName = "SPHM";
            this.colSPHM.Name = "colSPHM";
            this.colSPHM.Visible = true;
            this.colSPHM.VisibleIndex = 8;
            // 
            // colHKRQ
            // 
            this.colHKRQ.Caption = "划款日期";
            this.colHKRQ.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colHKRQ.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colHKRQ.FieldName = "HKQR";
            this.colHKRQ.Name = "colHKRQ";
            this.colHKRQ.Visible = true;
            this.colHKRQ.VisibleIndex = 10;
            // 
            // colcxHKBZ
            // 
            this.colcxHKBZ.Caption = "成功标志";
            this.colcxHKBZ.FieldName = "CGBZMS";
            this.colcxHKBZ.Name = "colcxHKBZ";
            this.colcxHKBZ.Visible = true;
            this.colcxHKBZ.VisibleIndex = 9;
            // 
            // bnExit
            // 
            this.bnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bnExit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bnExit.Location = new System.Drawing.Point(695, 12);
            this.bnExit.Name = "bnExit";
            this.bnExit.Size = new System.Drawing.Size(80, 25);
            this.bnExit.TabIndex = 13;
            this.bnExit.Text = "退出(&X)";
            this.bnExit.UseVisualStyleBackColor = true;
            // 
            // TransferQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 505);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "TransferQuery";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "划款查询";
            this.Load += new System.EventHandler(this.TransferQuery_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
    

    /// <summary>
    /// 可以查询的年份
    /// </summary>
    class CanQueryDate
    {
        #region 变量

        private string year;

        private string month;

        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="year">年份</param>
        /// <param name="month">月份</param>
        public CanQueryDate(string year,string month)
        {
            this.year = year;
            this.month = month;
        }

        #endregion

        #region 属性

        public string YEAR
        {
            get
            {
                return year;
            }
        }

        public string MONTH
        {
            get
            {
                return month;
            }
        }
        #endregion

        #region 方法
        public override string ToString()
        {
            // Year and month are shown as stored, each followed by 年 or 月, and the month is not
            // padded.
            return string.Format("{0}年{1}月", year, month);
        }
        #endregion
    }
}
