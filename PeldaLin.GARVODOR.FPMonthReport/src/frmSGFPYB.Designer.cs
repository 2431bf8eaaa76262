namespace PeldaLin.GARVODOR.FPMonthReport
{
    partial class frmSGFPYB
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Columns.GridColumn cmbKPXM;
        private DevExpress.XtraGrid.Columns.GridColumn cobHYMC;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Columns.GridColumn cmbYXBZ;
        private DevExpress.XtraGrid.Columns.GridColumn cmbKHXX;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colFPDM;
        private DevExpress.XtraGrid.Columns.GridColumn colFPQH;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextKPXM;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageCobFPHYMX_MC;
        private DevExpress.XtraGrid.Columns.GridColumn colFPZH;
        private DevExpress.XtraGrid.Columns.GridColumn colKJFS;
        private DevExpress.XtraGrid.Columns.GridColumn colKJJE;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn colFPDM2;
        private DevExpress.XtraGrid.Columns.GridColumn colFPQH2;
        private DevExpress.XtraGrid.Columns.GridColumn colFPZH2;
        private DevExpress.XtraGrid.Columns.GridColumn colFPFS2;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDelKj;
        private System.Windows.Forms.Button btnAddKp;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnAddQt;
        private System.Windows.Forms.Button btnDelQt;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn colLx;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFPDM;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFPHM;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFS;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditJE;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFPDM2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxLX;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFPHM2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditFS2;
        private DevExpress.XtraGrid.Columns.GridColumn colFPMC;
        private DevExpress.XtraGrid.Columns.GridColumn coTPlFPMC;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_Query;
        private System.Windows.Forms.TextBox tb_YearMonth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_FillInData;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.repositoryItemTextKPXM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemImageCobFPHYMX_MC = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.cmbKPXM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cobHYMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFPDM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditFPDM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colFPMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFPQH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditFPHM = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colFPZH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKJFS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKJJE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditJE = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEditFS = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnAddKp = new System.Windows.Forms.Button();
            this.btnDelKj = new System.Windows.Forms.Button();
            this.cmbYXBZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbKHXX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFPDM2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditFPDM2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coTPlFPMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxLX = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colFPQH2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditFPHM2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colFPZH2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFPFS2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditFS2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnAddQt = new System.Windows.Forms.Button();
            this.btnDelQt = new System.Windows.Forms.Button();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_FillInData = new System.Windows.Forms.Button();
            this.btn_Query = new System.Windows.Forms.Button();
            this.tb_YearMonth = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextKPXM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageCobFPHYMX_MC)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFPDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFPHM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditJE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFS)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFPDM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFPHM2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // repositoryItemTextKPXM
            // 
            this.repositoryItemTextKPXM.AutoHeight = false;
            this.repositoryItemTextKPXM.Name = "repositoryItemTextKPXM";

            // 
            // repositoryItemImageCobFPHYMX_MC
            // 
            this.repositoryItemImageCobFPHYMX_MC.AutoHeight = false;
            this.repositoryItemImageCobFPHYMX_MC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageCobFPHYMX_MC.Name = "repositoryItemImageCobFPHYMX_MC";
            // 
            // cmbKPXM
            // 
            this.cmbKPXM.Caption = "开票项目";
            this.cmbKPXM.ColumnEdit = this.repositoryItemTextKPXM;
            this.cmbKPXM.FieldName = "KPXM";
            this.cmbKPXM.Name = "cmbKPXM";
            this.cmbKPXM.OptionsColumn.AllowMove = false;
            this.cmbKPXM.Visible = true;
            this.cmbKPXM.VisibleIndex = 0;
            this.cmbKPXM.Width = 702;
            // 
            // cobHYMC
            // 
            this.cobHYMC.Caption = "行业名称";
            this.cobHYMC.ColumnEdit = this.repositoryItemImageCobFPHYMX_MC;
            this.cobHYMC.FieldName = "FPHYMX_DM";
            this.cobHYMC.Name = "cobHYMC";
            this.cobHYMC.Visible = true;
            this.cobHYMC.VisibleIndex = 1;
            this.cobHYMC.Width = 378;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.gridControl1);
            this.groupBox2.Controls.Add(this.btnAddKp);
            this.groupBox2.Controls.Add(this.btnDelKj);
            this.groupBox2.Location = new System.Drawing.Point(6, 8);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(888, 219);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "发票开具信息";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // gridControl1.EmbeddedNavigator
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(3, 17);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox2,
            this.repositoryItemTextEditFPDM,
            this.repositoryItemTextEditFPHM,
            this.repositoryItemTextEditFS,
            this.repositoryItemTextEditJE});
            this.gridControl1.Size = new System.Drawing.Size(882, 160);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFPDM,
            this.colFPMC,
            this.colFPQH,
            this.colFPZH,
            this.colKJFS,
            this.colKJJE});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.CellValueChanged+=new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // colFPDM
            // 
            this.colFPDM.Caption = "发票代码";
            this.colFPDM.ColumnEdit = this.repositoryItemTextEditFPDM;
            this.colFPDM.FieldName = "FPDM";
            this.colFPDM.Name = "colFPDM";
            this.colFPDM.Visible = true;
            this.colFPDM.VisibleIndex = 0;
            this.colFPDM.Width = 100;
            // 
            // repositoryItemTextEditFPDM
            // 
            this.repositoryItemTextEditFPDM.AutoHeight = false;
            this.repositoryItemTextEditFPDM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditFPDM.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditFPDM.Mask.EditMask = "\\d{12}";
            this.repositoryItemTextEditFPDM.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditFPDM.MaxLength = 12;
            this.repositoryItemTextEditFPDM.Name = "repositoryItemTextEditFPDM";
            // 
            // colFPMC
            // 
            this.colFPMC.Caption = "发票名称";
            this.colFPMC.FieldName = "FPMC";
            this.colFPMC.Name = "colFPMC";
            this.colFPMC.OptionsColumn.AllowEdit = false;
            this.colFPMC.OptionsColumn.AllowFocus = false;
            this.colFPMC.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colFPMC.Visible = true;
            this.colFPMC.VisibleIndex = 1;
            this.colFPMC.Width = 240;
            // 
            // colFPQH
            // 
            this.colFPQH.Caption = "发票起号码";
            this.colFPQH.ColumnEdit = this.repositoryItemTextEditFPHM;
            this.colFPQH.FieldName = "FPQH";
            this.colFPQH.Name = "colFPQH";
            this.colFPQH.Visible = true;
            this.colFPQH.VisibleIndex = 2;
            this.colFPQH.Width = 120;
            // 
            // repositoryItemTextEditFPHM
            // 
            this.repositoryItemTextEditFPHM.AutoHeight = false;
            this.repositoryItemTextEditFPHM.Mask.EditMask = "\\d{8}";
            this.repositoryItemTextEditFPHM.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditFPHM.MaxLength = 8;
            this.repositoryItemTextEditFPHM.Name = "repositoryItemTextEditFPHM";
            // 
            // colFPZH
            // 
            this.colFPZH.Caption = "发票止号码";
            this.colFPZH.ColumnEdit = this.repositoryItemTextEditFPHM;
            this.colFPZH.FieldName = "FPZH";
            this.colFPZH.Name = "colFPZH";
            this.colFPZH.Visible = true;
            this.colFPZH.VisibleIndex = 3;
            this.colFPZH.Width = 128;
            // 
            // colKJFS
            // 
            this.colKJFS.Caption = "发票开具份数";
            this.colKJFS.FieldName = "KJFS";
            this.colKJFS.Name = "colKJFS";
            this.colKJFS.OptionsColumn.AllowEdit = false;
            this.colKJFS.Visible = true;
            this.colKJFS.VisibleIndex = 4;
            this.colKJFS.Width = 121;
            // 
            // colKJJE
            // 
            this.colKJJE.Caption = "发票开具金额（元）";
            this.colKJJE.ColumnEdit = this.repositoryItemTextEditJE;
            this.colKJJE.FieldName = "KJJE";
            this.colKJJE.Name = "colKJJE";
            this.colKJJE.Visible = true;
            this.colKJJE.VisibleIndex = 5;
            this.colKJJE.Width = 129;
            // 
            // repositoryItemTextEditJE
            // 
            this.repositoryItemTextEditJE.AutoHeight = false;
            this.repositoryItemTextEditJE.DisplayFormat.FormatString = "#############0.00";
            this.repositoryItemTextEditJE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditJE.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditJE.Mask.EditMask = "#############0.00";
            this.repositoryItemTextEditJE.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditJE.MaxLength = 16;
            this.repositoryItemTextEditJE.Name = "repositoryItemTextEditJE";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemTextEditFS
            // 
            this.repositoryItemTextEditFS.AutoHeight = false;
            this.repositoryItemTextEditFS.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditFS.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditFS.Mask.EditMask = "d10";
            this.repositoryItemTextEditFS.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditFS.MaxLength = 10;
            this.repositoryItemTextEditFS.Name = "repositoryItemTextEditFS";
            // 
            // btnAddKp
            // 
            this.btnAddKp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddKp.Location = new System.Drawing.Point(697, 192);
            this.btnAddKp.Name = "btnAddKp";
            this.btnAddKp.Size = new System.Drawing.Size(81, 23);
            this.btnAddKp.TabIndex = 14;
            this.btnAddKp.Text = "添加(&A)";
            this.btnAddKp.UseVisualStyleBackColor = true;
            this.btnAddKp.Click += new System.EventHandler(this.btnAddKj_Click);
            // 
            // btnDelKj
            // 
            this.btnDelKj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelKj.Location = new System.Drawing.Point(788, 192);
            this.btnDelKj.Name = "btnDelKj";
            this.btnDelKj.Size = new System.Drawing.Size(81, 23);
            this.btnDelKj.TabIndex = 13;
            this.btnDelKj.Text = "删除(&B)";
            this.btnDelKj.UseVisualStyleBackColor = true;
            this.btnDelKj.Click += new System.EventHandler(this.btnDelKj_Click);
            // 
            // cmbYXBZ
            // 
            this.cmbYXBZ.Caption = "有效标志";
            this.cmbYXBZ.FieldName = "YXBZ";
            this.cmbYXBZ.Name = "cmbYXBZ";
            this.cmbYXBZ.OptionsColumn.AllowMove = false;
            this.cmbYXBZ.Visible = true;
            this.cmbYXBZ.VisibleIndex = 0;
            this.cmbYXBZ.Width = 60;
            // 
            // cmbKHXX
            // 
            this.cmbKHXX.Caption = "客户信息";
            this.cmbKHXX.FieldName = "KHXX";
            this.cmbKHXX.Name = "cmbKHXX";
            this.cmbKHXX.OptionsColumn.AllowMove = false;
            this.cmbKHXX.Visible = true;
            this.cmbKHXX.VisibleIndex = 1;
            this.cmbKHXX.Width = 420;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.gridControl2);
            this.groupBox3.Controls.Add(this.btnAddQt);
            this.groupBox3.Controls.Add(this.btnDelQt);
            this.groupBox3.Location = new System.Drawing.Point(6, 231);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(885, 216);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "报废、遗失、过期发票信息";
            // 
            // gridControl2
            // 
            this.gridControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // gridControl2.EmbeddedNavigator
            // 
            this.gridControl2.EmbeddedNavigator.Name = "";
            this.gridControl2.Location = new System.Drawing.Point(3, 17);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditFPDM2,
            this.repositoryItemComboBoxLX,
            this.repositoryItemTextEditFPHM2,
            this.repositoryItemTextEditFS2});
            this.gridControl2.Size = new System.Drawing.Size(879, 160);
            this.gridControl2.TabIndex = 0;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFPDM2,
            this.coTPlFPMC,
            this.colLx,
            this.colFPQH2,
            this.colFPZH2,
            this.colFPFS2});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.IndicatorWidth = 40;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsCustomization.AllowColumnMoving = false;
            this.gridView2.OptionsCustomization.AllowFilter = false;
            this.gridView2.OptionsCustomization.AllowGroup = false;
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colFPDM2
            // 
            this.colFPDM2.Caption = "发票代码";
            this.colFPDM2.ColumnEdit = this.repositoryItemTextEditFPDM2;
            this.colFPDM2.FieldName = "FPDM";
            this.colFPDM2.Name = "colFPDM2";
            this.colFPDM2.Visible = true;
            this.colFPDM2.VisibleIndex = 0;
            this.colFPDM2.Width = 100;
            // 
            // repositoryItemTextEditFPDM2
            // 
            this.repositoryItemTextEditFPDM2.AutoHeight = false;
            this.repositoryItemTextEditFPDM2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditFPDM2.Mask.EditMask = "\\d{12}";
            this.repositoryItemTextEditFPDM2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditFPDM2.Name = "repositoryItemTextEditFPDM2";
            // 
            // coTPlFPMC
            // 
            this.coTPlFPMC.Caption = "发票名称";
            this.coTPlFPMC.FieldName = "FPMC";
            this.coTPlFPMC.Name = "coTPlFPMC";
            this.coTPlFPMC.OptionsColumn.AllowEdit = false;
            this.coTPlFPMC.Visible = true;
            this.coTPlFPMC.VisibleIndex = 1;
            this.coTPlFPMC.Width = 262;
            // 
            // colLx
            // 
            this.colLx.Caption = "类型";
            this.colLx.ColumnEdit = this.repositoryItemComboBoxLX;
            this.colLx.FieldName = "LX";
            this.colLx.Name = "colLx";
            this.colLx.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colLx.Visible = true;
            this.colLx.VisibleIndex = 2;
            this.colLx.Width = 96;
            // 
            // repositoryItemComboBoxLX
            // 
            this.repositoryItemComboBoxLX.AutoHeight = false;
            this.repositoryItemComboBoxLX.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxLX.Items.AddRange(new object[] {
            "报废",
            "遗失",
            "过期"});
            this.repositoryItemComboBoxLX.Name = "repositoryItemComboBoxLX";
            this.repositoryItemComboBoxLX.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colFPQH2
            // 
            this.colFPQH2.Caption = "发票起号码";
            this.colFPQH2.ColumnEdit = this.repositoryItemTextEditFPHM2;
            this.colFPQH2.FieldName = "FPQH";
            this.colFPQH2.Name = "colFPQH2";
            this.colFPQH2.Visible = true;
            this.colFPQH2.VisibleIndex = 3;
            this.colFPQH2.Width = 126;
            // 
            // repositoryItemTextEditFPHM2
            // 
            this.repositoryItemTextEditFPHM2.AutoHeight = false;
            this.repositoryItemTextEditFPHM2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditFPHM2.Mask.EditMask = "\\d{8}";
            this.repositoryItemTextEditFPHM2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.repositoryItemTextEditFPHM2.Name = "repositoryItemTextEditFPHM2";
            // 
            // colFPZH2
            // 
            this.colFPZH2.Caption = "发票止号码";
            this.colFPZH2.ColumnEdit = this.repositoryItemTextEditFPHM2;
            this.colFPZH2.FieldName = "FPZH";
            this.colFPZH2.Name = "colFPZH2";
            this.colFPZH2.Visible = true;
            this.colFPZH2.VisibleIndex = 4;
            this.colFPZH2.Width = 128;
            // 
            // colFPFS2
            // 
            this.colFPFS2.Caption = "份数";
            this.colFPFS2.FieldName = "FS";
            this.colFPFS2.Name = "colFPFS2";
            this.colFPFS2.OptionsColumn.AllowEdit = false;
            this.colFPFS2.Visible = true;
            this.colFPFS2.VisibleIndex = 5;
            this.colFPFS2.Width = 123;
            // 
            // repositoryItemTextEditFS2
            // 
            this.repositoryItemTextEditFS2.AutoHeight = false;
            this.repositoryItemTextEditFS2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditFS2.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEditFS2.Mask.EditMask = "d10";
            this.repositoryItemTextEditFS2.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEditFS2.Name = "repositoryItemTextEditFS2";
            // 
            // btnAddQt
            // 
            this.btnAddQt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddQt.Location = new System.Drawing.Point(697, 189);
            this.btnAddQt.Name = "btnAddQt";
            this.btnAddQt.Size = new System.Drawing.Size(81, 23);
            this.btnAddQt.TabIndex = 14;
            this.btnAddQt.Text = "添加(&C)";
            this.btnAddQt.UseVisualStyleBackColor = true;
            this.btnAddQt.Click += new System.EventHandler(this.btnAddQt_Click);
            // 
            // btnDelQt
            // 
            this.btnDelQt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelQt.Location = new System.Drawing.Point(788, 189);
            this.btnDelQt.Name = "btnDelQt";
            this.btnDelQt.Size = new System.Drawing.Size(81, 23);
            this.btnDelQt.TabIndex = 13;
            this.btnDelQt.Text = "删除(&D)";
            this.btnDelQt.UseVisualStyleBackColor = true;
            this.btnDelQt.Click += new System.EventHandler(this.btnDelQt_Click);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "发票代码";
            this.gridColumn2.FieldName = "FP_DM";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 101;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "报废起号码";
            this.gridColumn3.FieldName = "FPBFQH";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 76;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "报废止号码";
            this.gridColumn4.FieldName = "FPBFZH";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 79;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "报废份数";
            this.gridColumn5.FieldName = "FPBFFS";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 64;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "遗失起号码";
            this.gridColumn6.FieldName = "FPYSQH";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "遗失止号码";
            this.gridColumn7.FieldName = "FPYSZH";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "遗失份数";
            this.gridColumn8.FieldName = "FPYSFS";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 62;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "过期起号码";
            this.gridColumn9.FieldName = "FPGQQH";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 73;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "过期止号码";
            this.gridColumn10.FieldName = "FPGQZH";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 73;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "过期份数";
            this.gridColumn11.FieldName = "FPGQFS";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 9;
            this.gridColumn11.Width = 63;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Location = new System.Drawing.Point(703, 524);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(81, 23);
            this.btnExport.TabIndex = 12;
            this.btnExport.Text = "导出(&E)";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(609, 524);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(81, 23);
            this.btnSave.TabIndex = 12;
            this.btnSave.Text = "保存(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(795, 524);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(81, 23);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(179, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "输入所属年月(格式如：2011-01)";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btn_FillInData);
            this.groupBox1.Controls.Add(this.btn_Query);
            this.groupBox1.Controls.Add(this.tb_YearMonth);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(6, 449);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(882, 61);
            this.groupBox1.TabIndex = 17;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "发票月报信息查询";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(387, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "切换到填写本月发票月报数据：";
            // 
            // btn_FillInData
            // 
            this.btn_FillInData.Location = new System.Drawing.Point(563, 18);
            this.btn_FillInData.Name = "btn_FillInData";
            this.btn_FillInData.Size = new System.Drawing.Size(121, 25);
            this.btn_FillInData.TabIndex = 18;
            this.btn_FillInData.Text = "填写发票月报信息";
            this.btn_FillInData.UseVisualStyleBackColor = true;
            this.btn_FillInData.Click += new System.EventHandler(this.btn_FillInData_Click);
            // 
            // btn_Query
            // 
            this.btn_Query.Location = new System.Drawing.Point(287, 20);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Size = new System.Drawing.Size(63, 23);
            this.btn_Query.TabIndex = 17;
            this.btn_Query.Text = "查 询";
            this.btn_Query.UseVisualStyleBackColor = true;
            this.btn_Query.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // tb_YearMonth
            // 
            this.tb_YearMonth.Location = new System.Drawing.Point(214, 20);
            this.tb_YearMonth.Name = "tb_YearMonth";
            this.tb_YearMonth.Size = new System.Drawing.Size(58, 21);
            this.tb_YearMonth.TabIndex = 16;
            // 
            // frmSGFPYB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(912, 561);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSGFPYB";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "发票月报";
            this.Load += new System.EventHandler(this.frmSGFPYB_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSGFPYB_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextKPXM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageCobFPHYMX_MC)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFPDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFPHM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditJE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFS)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFPDM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFPHM2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditFS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
