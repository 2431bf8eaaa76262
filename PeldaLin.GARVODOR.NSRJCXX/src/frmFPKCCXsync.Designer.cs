namespace PeldaLin.GARVODOR.NSRJCXX
{
    partial class frmFPKCCXsync
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.repositoryItemImageComboBox18 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox19 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox11 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox13 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox14 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox15 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox16 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox12 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGDBZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colGYBZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colWJRYBZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox4 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colZT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colGH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXMZW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSFZZLX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSFZZHM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colXL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDZYXDZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYXLXDH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYXTXDZ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colYZBM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHJSZD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGZDWMC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSFCJYLBX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox7 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSFCJJBYLBX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox6 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSFCJJBSYBX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox5 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colSFCJZFGJJ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox8 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colXZQH_DM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJMYYLX = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemImageComboBox9 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemImageComboBox10 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zjlx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zjhm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nsrxm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sfgy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sdrq_q = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sdrq_z = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sdxm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jsrd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ntycxsre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ftyf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yjbce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jchtycxbce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sjgznx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gqsre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gdyf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yfgz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bfyf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ssyfbfe = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yfybfhj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bkjbylbxj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bkjbyllbxj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bksybxj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bkqtmssd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.msxmhj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bzssd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nyfgz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yynssde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nynse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jngzts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dyqdsyjje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jbgz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jnsre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jwsre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mssr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jbylbxj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jbyllbxj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sybxj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zfgjj = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yxkcfye = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fykcbz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zykcjze = new DevExpress.XtraGrid.Columns.GridColumn();
            this.qtkcxmje = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ynssd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sskcs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ynse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.yjse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jmse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ykjse = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemImageComboBox18
            // 
            this.repositoryItemImageComboBox18.AutoHeight = false;
            this.repositoryItemImageComboBox18.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox18.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox18.Name = "repositoryItemImageComboBox18";
            // 
            // repositoryItemImageComboBox19
            // 
            this.repositoryItemImageComboBox19.AutoHeight = false;
            this.repositoryItemImageComboBox19.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox19.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox19.Name = "repositoryItemImageComboBox19";
            // 
            // repositoryItemImageComboBox11
            // 
            this.repositoryItemImageComboBox11.AutoHeight = false;
            this.repositoryItemImageComboBox11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox11.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox11.Name = "repositoryItemImageComboBox11";
            // 
            // repositoryItemImageComboBox13
            // 
            this.repositoryItemImageComboBox13.AutoHeight = false;
            this.repositoryItemImageComboBox13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox13.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox13.Name = "repositoryItemImageComboBox13";
            // 
            // repositoryItemImageComboBox14
            // 
            this.repositoryItemImageComboBox14.AutoHeight = false;
            this.repositoryItemImageComboBox14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox14.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox14.Name = "repositoryItemImageComboBox14";
            // 
            // repositoryItemImageComboBox15
            // 
            this.repositoryItemImageComboBox15.AutoHeight = false;
            this.repositoryItemImageComboBox15.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox15.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox15.Name = "repositoryItemImageComboBox15";
            // 
            // repositoryItemImageComboBox16
            // 
            this.repositoryItemImageComboBox16.AutoHeight = false;
            this.repositoryItemImageComboBox16.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox16.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox16.Name = "repositoryItemImageComboBox16";
            // 
            // repositoryItemImageComboBox12
            // 
            this.repositoryItemImageComboBox12.Name = "repositoryItemImageComboBox12";
            // 
            // gridColumn3
            // 
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn10
            // 
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn4
            // 
            this.gridColumn4.Name = "gridColumn4";
            // 
            // gridColumn5
            // 
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            this.gridColumn6.Name = "gridColumn6";
            // 
            // gridColumn7
            // 
            this.gridColumn7.Name = "gridColumn7";
            // 
            // gridColumn8
            // 
            this.gridColumn8.Name = "gridColumn8";
            // 
            // gridColumn2
            // 
            this.gridColumn2.Name = "gridColumn2";
            // 
            // btnImport
            // 
            this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImport.Location = new System.Drawing.Point(659, 501);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(75, 23);
            this.btnImport.TabIndex = 11;
            this.btnImport.Text = "确定(&O)";
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(769, 503);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(5, 12);
            this.gridControl1.LookAndFeel.SkinName = "The Asphalt World";
            this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemImageEdit1,
            this.repositoryItemImageComboBox2,
            this.repositoryItemImageComboBox3,
            this.repositoryItemImageComboBox4,
            this.repositoryItemComboBox2,
            this.repositoryItemImageComboBox5,
            this.repositoryItemImageComboBox6,
            this.repositoryItemImageComboBox7,
            this.repositoryItemImageComboBox8,
            this.repositoryItemImageComboBox9,
            this.repositoryItemImageComboBox10,
            this.repositoryItemComboBox3});
            this.gridControl1.Size = new System.Drawing.Size(856, 474);
            this.gridControl1.TabIndex = 10;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.GroupPanel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGDBZ,
            this.colGYBZ,
            this.colWJRYBZ,
            this.colZT,
            this.colGH,
            this.colXMZW,
            this.colSFZZLX,
            this.colSFZZHM,
            this.colXL,
            this.colZY,
            this.colZW,
            this.colDZYXDZ,
            this.colYXLXDH,
            this.colYXTXDZ,
            this.colYZBM,
            this.colHJSZD,
            this.colGZDWMC,
            this.colSFCJYLBX,
            this.colSFCJJBYLBX,
            this.colSFCJJBSYBX,
            this.colSFCJZFGJJ,
            this.colXZQH_DM,
            this.colJMYYLX,
            this.gridColumn1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupPanelText = "查询结果";
            this.gridView1.IndicatorWidth = 40;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsHint.ShowColumnHeaderHints = false;
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsMenu.EnableFooterMenu = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupedColumns = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colGDBZ
            // 
            this.colGDBZ.Caption = "股东";
            this.colGDBZ.ColumnEdit = this.repositoryItemImageComboBox2;
            this.colGDBZ.FieldName = "GDBZ";
            this.colGDBZ.Name = "colGDBZ";
            this.colGDBZ.Width = 20;
            // 
            // repositoryItemImageComboBox2
            // 
            this.repositoryItemImageComboBox2.AutoHeight = false;
            this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
            // 
            // colGYBZ
            // 
            this.colGYBZ.Caption = "雇员";
            this.colGYBZ.ColumnEdit = this.repositoryItemImageComboBox3;
            this.colGYBZ.FieldName = "GYBZ";
            this.colGYBZ.Name = "colGYBZ";
            this.colGYBZ.Width = 20;
            // 
            // repositoryItemImageComboBox3
            // 
            this.repositoryItemImageComboBox3.AutoHeight = false;
            this.repositoryItemImageComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox3.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox3.Name = "repositoryItemImageComboBox3";
            // 
            // colWJRYBZ
            // 
            this.colWJRYBZ.Caption = "外籍人员";
            this.colWJRYBZ.ColumnEdit = this.repositoryItemImageComboBox4;
            this.colWJRYBZ.FieldName = "WJRYBZ";
            this.colWJRYBZ.Name = "colWJRYBZ";
            this.colWJRYBZ.Width = 20;
            // 
            // repositoryItemImageComboBox4
            // 
            this.repositoryItemImageComboBox4.AutoHeight = false;
            this.repositoryItemImageComboBox4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox4.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox4.Name = "repositoryItemImageComboBox4";
            // 
            // colZT
            // 
            this.colZT.Caption = "状态";
            this.colZT.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colZT.FieldName = "ZT";
            this.colZT.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colZT.Name = "colZT";
            this.colZT.Visible = true;
            this.colZT.VisibleIndex = 0;
            this.colZT.Width = 54;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("在职", 0, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("退休", 1, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("离休", 2, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("离职", 3, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("死亡", 4, -1)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // colGH
            // 
            this.colGH.Caption = "工号";
            this.colGH.FieldName = "GH";
            this.colGH.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colGH.Name = "colGH";
            this.colGH.Visible = true;
            this.colGH.VisibleIndex = 1;
            this.colGH.Width = 52;
            // 
            // colXMZW
            // 
            this.colXMZW.Caption = "姓名";
            this.colXMZW.FieldName = "XMZW";
            this.colXMZW.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colXMZW.Name = "colXMZW";
            this.colXMZW.Visible = true;
            this.colXMZW.VisibleIndex = 2;
            this.colXMZW.Width = 67;
            // 
            // colSFZZLX
            // 
            this.colSFZZLX.Caption = "身份证照类型";
            this.colSFZZLX.FieldName = "SFZZLX";
            this.colSFZZLX.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSFZZLX.MinWidth = 30;
            this.colSFZZLX.Name = "colSFZZLX";
            this.colSFZZLX.Visible = true;
            this.colSFZZLX.VisibleIndex = 3;
            this.colSFZZLX.Width = 85;
            // 
            // colSFZZHM
            // 
            this.colSFZZHM.Caption = "身份证照号码";
            this.colSFZZHM.FieldName = "SFZZHM";
            this.colSFZZHM.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colSFZZHM.MinWidth = 30;
            this.colSFZZHM.Name = "colSFZZHM";
            this.colSFZZHM.Visible = true;
            this.colSFZZHM.VisibleIndex = 4;
            this.colSFZZHM.Width = 121;
            // 
            // colXL
            // 
            this.colXL.Caption = "学历";
            this.colXL.FieldName = "XL";
            this.colXL.MinWidth = 40;
            this.colXL.Name = "colXL";
            this.colXL.Visible = true;
            this.colXL.VisibleIndex = 5;
            this.colXL.Width = 105;
            // 
            // colZY
            // 
            this.colZY.Caption = "职业";
            this.colZY.FieldName = "ZY";
            this.colZY.MinWidth = 40;
            this.colZY.Name = "colZY";
            this.colZY.Visible = true;
            this.colZY.VisibleIndex = 6;
            this.colZY.Width = 97;
            // 
            // colZW
            // 
            this.colZW.Caption = "职务";
            this.colZW.FieldName = "ZW";
            this.colZW.MinWidth = 40;
            this.colZW.Name = "colZW";
            this.colZW.Visible = true;
            this.colZW.VisibleIndex = 7;
            this.colZW.Width = 94;
            // 
            // colDZYXDZ
            // 
            this.colDZYXDZ.Caption = "电子邮箱地址";
            this.colDZYXDZ.FieldName = "DZYXDZ";
            this.colDZYXDZ.MinWidth = 40;
            this.colDZYXDZ.Name = "colDZYXDZ";
            this.colDZYXDZ.Width = 20;
            // 
            // colYXLXDH
            // 
            this.colYXLXDH.Caption = "有效联系电话";
            this.colYXLXDH.FieldName = "YXLXDH";
            this.colYXLXDH.MinWidth = 40;
            this.colYXLXDH.Name = "colYXLXDH";
            this.colYXLXDH.Visible = true;
            this.colYXLXDH.VisibleIndex = 8;
            this.colYXLXDH.Width = 100;
            // 
            // colYXTXDZ
            // 
            this.colYXTXDZ.Caption = "有效通信地址";
            this.colYXTXDZ.FieldName = "YXTXDZ";
            this.colYXTXDZ.MinWidth = 40;
            this.colYXTXDZ.Name = "colYXTXDZ";
            this.colYXTXDZ.Width = 20;
            // 
            // colYZBM
            // 
            this.colYZBM.Caption = "邮政编码";
            this.colYZBM.FieldName = "YZBM";
            this.colYZBM.MinWidth = 40;
            this.colYZBM.Name = "colYZBM";
            this.colYZBM.Width = 20;
            // 
            // colHJSZD
            // 
            this.colHJSZD.Caption = "户籍所在地";
            this.colHJSZD.FieldName = "HJSZD";
            this.colHJSZD.MinWidth = 40;
            this.colHJSZD.Name = "colHJSZD";
            this.colHJSZD.Width = 20;
            // 
            // colGZDWMC
            // 
            this.colGZDWMC.Caption = "工作单位名称";
            this.colGZDWMC.FieldName = "GZDWMC";
            this.colGZDWMC.MinWidth = 60;
            this.colGZDWMC.Name = "colGZDWMC";
            this.colGZDWMC.Visible = true;
            this.colGZDWMC.VisibleIndex = 9;
            this.colGZDWMC.Width = 107;
            // 
            // colSFCJYLBX
            // 
            this.colSFCJYLBX.Caption = "医疗保险";
            this.colSFCJYLBX.ColumnEdit = this.repositoryItemImageComboBox7;
            this.colSFCJYLBX.FieldName = "SFCJYLBX";
            this.colSFCJYLBX.MinWidth = 40;
            this.colSFCJYLBX.Name = "colSFCJYLBX";
            this.colSFCJYLBX.Visible = true;
            this.colSFCJYLBX.VisibleIndex = 10;
            this.colSFCJYLBX.Width = 40;
            // 
            // repositoryItemImageComboBox7
            // 
            this.repositoryItemImageComboBox7.AutoHeight = false;
            this.repositoryItemImageComboBox7.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox7.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox7.Name = "repositoryItemImageComboBox7";
            // 
            // colSFCJJBYLBX
            // 
            this.colSFCJJBYLBX.Caption = "养老保险";
            this.colSFCJJBYLBX.ColumnEdit = this.repositoryItemImageComboBox6;
            this.colSFCJJBYLBX.FieldName = "SFCJJBYLBX";
            this.colSFCJJBYLBX.MinWidth = 50;
            this.colSFCJJBYLBX.Name = "colSFCJJBYLBX";
            this.colSFCJJBYLBX.Visible = true;
            this.colSFCJJBYLBX.VisibleIndex = 11;
            this.colSFCJJBYLBX.Width = 50;
            // 
            // repositoryItemImageComboBox6
            // 
            this.repositoryItemImageComboBox6.AutoHeight = false;
            this.repositoryItemImageComboBox6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox6.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox6.Name = "repositoryItemImageComboBox6";
            // 
            // colSFCJJBSYBX
            // 
            this.colSFCJJBSYBX.Caption = "失业保险";
            this.colSFCJJBSYBX.ColumnEdit = this.repositoryItemImageComboBox5;
            this.colSFCJJBSYBX.FieldName = "SFCJJBSSYBX";
            this.colSFCJJBSYBX.MinWidth = 50;
            this.colSFCJJBSYBX.Name = "colSFCJJBSYBX";
            this.colSFCJJBSYBX.Visible = true;
            this.colSFCJJBSYBX.VisibleIndex = 12;
            this.colSFCJJBSYBX.Width = 50;
            // 
            // repositoryItemImageComboBox5
            // 
            this.repositoryItemImageComboBox5.AutoHeight = false;
            this.repositoryItemImageComboBox5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox5.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox5.Name = "repositoryItemImageComboBox5";
            // 
            // colSFCJZFGJJ
            // 
            this.colSFCJZFGJJ.Caption = "住房公积金";
            this.colSFCJZFGJJ.ColumnEdit = this.repositoryItemImageComboBox8;
            this.colSFCJZFGJJ.FieldName = "SFCJZFGJJ";
            this.colSFCJZFGJJ.MinWidth = 50;
            this.colSFCJZFGJJ.Name = "colSFCJZFGJJ";
            this.colSFCJZFGJJ.Visible = true;
            this.colSFCJZFGJJ.VisibleIndex = 13;
            this.colSFCJZFGJJ.Width = 50;
            // 
            // repositoryItemImageComboBox8
            // 
            this.repositoryItemImageComboBox8.AutoHeight = false;
            this.repositoryItemImageComboBox8.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox8.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox8.Name = "repositoryItemImageComboBox8";
            // 
            // colXZQH_DM
            // 
            this.colXZQH_DM.Caption = "扣缴义务人识别码";
            this.colXZQH_DM.FieldName = "XZQH_DM";
            this.colXZQH_DM.MinWidth = 50;
            this.colXZQH_DM.Name = "colXZQH_DM";
            this.colXZQH_DM.Visible = true;
            this.colXZQH_DM.VisibleIndex = 14;
            this.colXZQH_DM.Width = 50;
            // 
            // colJMYYLX
            // 
            this.colJMYYLX.Caption = "减免人员类型";
            this.colJMYYLX.FieldName = "JMYYLX";
            this.colJMYYLX.MinWidth = 50;
            this.colJMYYLX.Name = "colJMYYLX";
            this.colJMYYLX.Visible = true;
            this.colJMYYLX.VisibleIndex = 15;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "残疾烈属孤老";
            this.gridColumn1.FieldName = "IsCJLSGL";
            this.gridColumn1.MinWidth = 50;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 16;
            this.gridColumn1.Width = 65;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemImageComboBox9
            // 
            this.repositoryItemImageComboBox9.AutoHeight = false;
            this.repositoryItemImageComboBox9.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox9.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox9.Name = "repositoryItemImageComboBox9";
            // 
            // repositoryItemImageComboBox10
            // 
            this.repositoryItemImageComboBox10.AutoHeight = false;
            this.repositoryItemImageComboBox10.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox10.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("否", "N", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("是", "Y", -1)});
            this.repositoryItemImageComboBox10.Name = "repositoryItemImageComboBox10";
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // gh
            // 
            this.gh.Caption = "工号";
            this.gh.ColumnEdit = this.repositoryItemImageComboBox18;
            this.gh.FieldName = "zjlx";
            this.gh.Name = "gh";
            this.gh.Width = 20;
            // 
            // zjlx
            // 
            this.zjlx.Caption = "证件类型";
            this.zjlx.ColumnEdit = this.repositoryItemImageComboBox19;
            this.zjlx.FieldName = "zjlx";
            this.zjlx.Name = "zjlx";
            this.zjlx.Width = 20;
            // 
            // zjhm
            // 
            this.zjhm.Caption = "证件号码";
            this.zjhm.ColumnEdit = this.repositoryItemImageComboBox11;
            this.zjhm.FieldName = "zjhm";
            this.zjhm.Name = "zjhm";
            this.zjhm.Width = 20;
            // 
            // nsrxm
            // 
            this.nsrxm.Caption = "纳税人姓名";
            this.nsrxm.FieldName = "nsrxm";
            this.nsrxm.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.nsrxm.Name = "nsrxm";
            this.nsrxm.Visible = true;
            this.nsrxm.VisibleIndex = 0;
            this.nsrxm.Width = 54;
            // 
            // sfgy
            // 
            this.sfgy.Caption = "是否雇员";
            this.sfgy.FieldName = "sfgy";
            this.sfgy.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.sfgy.Name = "sfgy";
            this.sfgy.Visible = true;
            this.sfgy.VisibleIndex = 1;
            this.sfgy.Width = 52;
            // 
            // sdrq_q
            // 
            this.sdrq_q.Caption = "所得日期起";
            this.sdrq_q.FieldName = "sdrq_q";
            this.sdrq_q.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.sdrq_q.Name = "sdrq_q";
            this.sdrq_q.Visible = true;
            this.sdrq_q.VisibleIndex = 2;
            this.sdrq_q.Width = 67;
            // 
            // sdrq_z
            // 
            this.sdrq_z.Caption = "所得日期止";
            this.sdrq_z.FieldName = "sdrq_z";
            this.sdrq_z.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.sdrq_z.Name = "sdrq_z";
            this.sdrq_z.Visible = true;
            this.sdrq_z.VisibleIndex = 3;
            this.sdrq_z.Width = 85;
            // 
            // sdxm
            // 
            this.sdxm.Caption = "所得项目";
            this.sdxm.FieldName = "sdxm";
            this.sdxm.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.sdxm.Name = "sdxm";
            this.sdxm.Visible = true;
            this.sdxm.VisibleIndex = 4;
            this.sdxm.Width = 97;
            // 
            // jsrd
            // 
            this.jsrd.Caption = "计税认定";
            this.jsrd.FieldName = "jsrd";
            this.jsrd.Name = "jsrd";
            this.jsrd.Visible = true;
            this.jsrd.VisibleIndex = 5;
            this.jsrd.Width = 80;
            // 
            // ntycxsre
            // 
            this.ntycxsre.Caption = "内退一次性收入额";
            this.ntycxsre.FieldName = "ntycxsre";
            this.ntycxsre.Name = "ntycxsre";
            this.ntycxsre.Visible = true;
            this.ntycxsre.VisibleIndex = 6;
            this.ntycxsre.Width = 80;
            // 
            // ftyf
            // 
            this.ftyf.Caption = "分摊月份数";
            this.ftyf.FieldName = "ftyf";
            this.ftyf.Name = "ftyf";
            this.ftyf.Visible = true;
            this.ftyf.VisibleIndex = 7;
            this.ftyf.Width = 80;
            // 
            // yjbce
            // 
            this.yjbce.Caption = "月均补偿额";
            this.yjbce.FieldName = "yjbce";
            this.yjbce.Name = "yjbce";
            this.yjbce.Width = 80;
            // 
            // jchtycxbce
            // 
            this.jchtycxbce.Caption = "解除合同一次性补偿额";
            this.jchtycxbce.FieldName = "jchtycxbce";
            this.jchtycxbce.Name = "jchtycxbce";
            this.jchtycxbce.Visible = true;
            this.jchtycxbce.VisibleIndex = 8;
            this.jchtycxbce.Width = 80;
            // 
            // mze
            // 
            this.mze.Caption = "免征额";
            this.mze.FieldName = "mze";
            this.mze.Name = "mze";
            this.mze.Width = 80;
            // 
            // sjgznx
            // 
            this.sjgznx.Caption = "实际工作年限";
            this.sjgznx.FieldName = "sjgznx";
            this.sjgznx.Name = "sjgznx";
            this.sjgznx.Width = 80;
            // 
            // gqsre
            // 
            this.gqsre.Caption = "股权、期权、行权收入额";
            this.gqsre.FieldName = "gqsre";
            this.gqsre.Name = "gqsre";
            this.gqsre.Width = 80;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "工作单位名称";
            this.gridColumn9.FieldName = "GZDWMC";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 9;
            this.gridColumn9.Width = 80;
            // 
            // gdyf
            // 
            this.gdyf.Caption = "规定月份数";
            this.gdyf.ColumnEdit = this.repositoryItemImageComboBox13;
            this.gdyf.FieldName = "gdyf";
            this.gdyf.Name = "gdyf";
            this.gdyf.Width = 80;
            // 
            // yfgz
            // 
            this.yfgz.Caption = "应发工资";
            this.yfgz.ColumnEdit = this.repositoryItemImageComboBox14;
            this.yfgz.FieldName = "yfgz";
            this.yfgz.Name = "yfgz";
            this.yfgz.Width = 80;
            // 
            // bfyf
            // 
            this.bfyf.Caption = "补发月份";
            this.bfyf.ColumnEdit = this.repositoryItemImageComboBox15;
            this.bfyf.FieldName = "bfyf";
            this.bfyf.Name = "bfyf";
            this.bfyf.Width = 80;
            // 
            // ssyfbfe
            // 
            this.ssyfbfe.Caption = "所属月份的补发额";
            this.ssyfbfe.ColumnEdit = this.repositoryItemImageComboBox16;
            this.ssyfbfe.FieldName = "ssyfbfe";
            this.ssyfbfe.Name = "ssyfbfe";
            this.ssyfbfe.Width = 80;
            // 
            // yfybfhj
            // 
            this.yfybfhj.Caption = "应发工资与月补发工资合计";
            this.yfybfhj.FieldName = "yfybfhj";
            this.yfybfhj.Name = "yfybfhj";
            this.yfybfhj.Width = 80;
            // 
            // bkjbylbxj
            // 
            this.bkjbylbxj.Caption = "补扣基本养老保险";
            this.bkjbylbxj.FieldName = "bkjbylbxj";
            this.bkjbylbxj.Name = "bkjbylbxj";
            this.bkjbylbxj.Width = 80;
            // 
            // bkjbyllbxj
            // 
            this.bkjbyllbxj.Caption = "补扣基本医疗保险金";
            this.bkjbyllbxj.FieldName = "bkjbyllbxj";
            this.bkjbyllbxj.Name = "bkjbyllbxj";
            this.bkjbyllbxj.Width = 80;
            // 
            // bksybxj
            // 
            this.bksybxj.Caption = "补扣失业保险金";
            this.bksybxj.FieldName = "bksybxj";
            this.bksybxj.Name = "bksybxj";
            this.bksybxj.Visible = true;
            this.bksybxj.VisibleIndex = 10;
            this.bksybxj.Width = 80;
            // 
            // bkqtmssd
            // 
            this.bkqtmssd.Caption = "补扣其它免税所得";
            this.bkqtmssd.FieldName = "bkqtmssd";
            this.bkqtmssd.Name = "bkqtmssd";
            this.bkqtmssd.Visible = true;
            this.bkqtmssd.VisibleIndex = 11;
            this.bkqtmssd.Width = 80;
            // 
            // msxmhj
            // 
            this.msxmhj.Caption = "免税项目合计";
            this.msxmhj.FieldName = "msxmhj";
            this.msxmhj.Name = "msxmhj";
            this.msxmhj.Visible = true;
            this.msxmhj.VisibleIndex = 12;
            this.msxmhj.Width = 80;
            // 
            // bzssd
            // 
            this.bzssd.Caption = "不征税所得";
            this.bzssd.FieldName = "bzssd";
            this.bzssd.Name = "bzssd";
            this.bzssd.Visible = true;
            this.bzssd.VisibleIndex = 13;
            this.bzssd.Width = 80;
            // 
            // nyfgz
            // 
            this.nyfgz.Caption = "年应发工资";
            this.nyfgz.FieldName = "nyfgz";
            this.nyfgz.Name = "nyfgz";
            this.nyfgz.Visible = true;
            this.nyfgz.VisibleIndex = 14;
            this.nyfgz.Width = 80;
            // 
            // yynssde
            // 
            this.yynssde.Caption = "月应纳税所得额";
            this.yynssde.FieldName = "yynssde";
            this.yynssde.Name = "yynssde";
            this.yynssde.Visible = true;
            this.yynssde.VisibleIndex = 15;
            this.yynssde.Width = 80;
            // 
            // nynse
            // 
            this.nynse.Caption = "年应纳税额";
            this.nynse.FieldName = "nynse";
            this.nynse.Name = "nynse";
            this.nynse.Visible = true;
            this.nynse.VisibleIndex = 16;
            this.nynse.Width = 80;
            // 
            // jngzts
            // 
            this.jngzts.Caption = "境内工作天数";
            this.jngzts.FieldName = "jngzts";
            this.jngzts.Name = "jngzts";
            this.jngzts.Visible = true;
            this.jngzts.VisibleIndex = 17;
            this.jngzts.Width = 80;
            // 
            // dyqdsyjje
            // 
            this.dyqdsyjje.Caption = "当月取得数月奖金额";
            this.dyqdsyjje.FieldName = "dyqdsyjje";
            this.dyqdsyjje.Name = "dyqdsyjje";
            this.dyqdsyjje.Visible = true;
            this.dyqdsyjje.VisibleIndex = 18;
            this.dyqdsyjje.Width = 80;
            // 
            // jbgz
            // 
            this.jbgz.Caption = "基本工资";
            this.jbgz.FieldName = "jbgz";
            this.jbgz.Name = "jbgz";
            this.jbgz.Visible = true;
            this.jbgz.VisibleIndex = 19;
            this.jbgz.Width = 80;
            // 
            // jnsre
            // 
            this.jnsre.Caption = "境内收入额";
            this.jnsre.FieldName = "jnsre";
            this.jnsre.Name = "jnsre";
            this.jnsre.Visible = true;
            this.jnsre.VisibleIndex = 20;
            this.jnsre.Width = 80;
            // 
            // jwsre
            // 
            this.jwsre.Caption = "境外收入额";
            this.jwsre.FieldName = "jwsre";
            this.jwsre.Name = "jwsre";
            this.jwsre.Visible = true;
            this.jwsre.VisibleIndex = 21;
            this.jwsre.Width = 80;
            // 
            // mssr
            // 
            this.mssr.Caption = "免税收入";
            this.mssr.FieldName = "mssr";
            this.mssr.Name = "mssr";
            this.mssr.Visible = true;
            this.mssr.VisibleIndex = 22;
            this.mssr.Width = 80;
            // 
            // jbylbxj
            // 
            this.jbylbxj.Caption = "基本养老金";
            this.jbylbxj.FieldName = "jbylbxj";
            this.jbylbxj.Name = "jbylbxj";
            this.jbylbxj.Visible = true;
            this.jbylbxj.VisibleIndex = 23;
            this.jbylbxj.Width = 80;
            // 
            // jbyllbxj
            // 
            this.jbyllbxj.Caption = "基本医疗保险金";
            this.jbyllbxj.FieldName = "jbyllbxj";
            this.jbyllbxj.Name = "jbyllbxj";
            this.jbyllbxj.Visible = true;
            this.jbyllbxj.VisibleIndex = 24;
            this.jbyllbxj.Width = 80;
            // 
            // sybxj
            // 
            this.sybxj.Caption = "失业保险金";
            this.sybxj.FieldName = "sybxj";
            this.sybxj.Name = "sybxj";
            this.sybxj.Visible = true;
            this.sybxj.VisibleIndex = 25;
            this.sybxj.Width = 80;
            // 
            // zfgjj
            // 
            this.zfgjj.Caption = "住房公积金";
            this.zfgjj.FieldName = "zfgjj";
            this.zfgjj.Name = "zfgjj";
            this.zfgjj.Visible = true;
            this.zfgjj.VisibleIndex = 26;
            this.zfgjj.Width = 80;
            // 
            // yxkcfye
            // 
            this.yxkcfye.Caption = "允许扣除的费用额";
            this.yxkcfye.FieldName = "yxkcfye";
            this.yxkcfye.Name = "yxkcfye";
            this.yxkcfye.Visible = true;
            this.yxkcfye.VisibleIndex = 27;
            this.yxkcfye.Width = 80;
            // 
            // fykcbz
            // 
            this.fykcbz.Caption = "费用扣除标准";
            this.fykcbz.FieldName = "fykcbz";
            this.fykcbz.Name = "fykcbz";
            this.fykcbz.Visible = true;
            this.fykcbz.VisibleIndex = 28;
            this.fykcbz.Width = 80;
            // 
            // zykcjze
            // 
            this.zykcjze.Caption = "准予扣除的捐赠额";
            this.zykcjze.FieldName = "zykcjze";
            this.zykcjze.Name = "zykcjze";
            this.zykcjze.Visible = true;
            this.zykcjze.VisibleIndex = 29;
            this.zykcjze.Width = 80;
            // 
            // qtkcxmje
            // 
            this.qtkcxmje.Caption = "其他扣除项目金额";
            this.qtkcxmje.FieldName = "qtkcxmje";
            this.qtkcxmje.Name = "qtkcxmje";
            this.qtkcxmje.Visible = true;
            this.qtkcxmje.VisibleIndex = 30;
            this.qtkcxmje.Width = 80;
            // 
            // ynssd
            // 
            this.ynssd.Caption = "应纳税所得额";
            this.ynssd.FieldName = "ynssd";
            this.ynssd.Name = "ynssd";
            this.ynssd.Visible = true;
            this.ynssd.VisibleIndex = 31;
            this.ynssd.Width = 80;
            // 
            // sl
            // 
            this.sl.Caption = "适用税率";
            this.sl.FieldName = "sl";
            this.sl.Name = "sl";
            this.sl.Visible = true;
            this.sl.VisibleIndex = 32;
            this.sl.Width = 80;
            // 
            // sskcs
            // 
            this.sskcs.Caption = "速算扣除数";
            this.sskcs.FieldName = "sskcs";
            this.sskcs.Name = "sskcs";
            this.sskcs.Visible = true;
            this.sskcs.VisibleIndex = 33;
            this.sskcs.Width = 80;
            // 
            // ynse
            // 
            this.ynse.Caption = "应纳税额";
            this.ynse.FieldName = "ynse";
            this.ynse.Name = "ynse";
            this.ynse.Visible = true;
            this.ynse.VisibleIndex = 34;
            this.ynse.Width = 80;
            // 
            // yjse
            // 
            this.yjse.Caption = "已缴(扣)税额";
            this.yjse.FieldName = "yjse";
            this.yjse.Name = "yjse";
            this.yjse.Visible = true;
            this.yjse.VisibleIndex = 35;
            this.yjse.Width = 80;
            // 
            // jmse
            // 
            this.jmse.Caption = "减免税额";
            this.jmse.FieldName = "jmse";
            this.jmse.Name = "jmse";
            this.jmse.Visible = true;
            this.jmse.VisibleIndex = 36;
            this.jmse.Width = 80;
            // 
            // ykjse
            // 
            this.ykjse.Caption = "应扣缴税额";
            this.ykjse.FieldName = "ykjse";
            this.ykjse.Name = "ykjse";
            this.ykjse.Visible = true;
            this.ykjse.VisibleIndex = 37;
            this.ykjse.Width = 80;
            // 
            // frmFPKCCXsync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(873, 538);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnImport);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "frmFPKCCXsync";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "员工基础信息";
            this.Load += new System.EventHandler(this.frmFPKCCXsync_Load);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGDBZ;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colGYBZ;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox3;
        private DevExpress.XtraGrid.Columns.GridColumn colWJRYBZ;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox4;
        private DevExpress.XtraGrid.Columns.GridColumn colZT;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn colGH;
        private DevExpress.XtraGrid.Columns.GridColumn colXMZW;
        private DevExpress.XtraGrid.Columns.GridColumn colSFZZLX;
        private DevExpress.XtraGrid.Columns.GridColumn colSFZZHM;
        private DevExpress.XtraGrid.Columns.GridColumn colXL;
        private DevExpress.XtraGrid.Columns.GridColumn colZY;
        private DevExpress.XtraGrid.Columns.GridColumn colZW;
        private DevExpress.XtraGrid.Columns.GridColumn colDZYXDZ;
        private DevExpress.XtraGrid.Columns.GridColumn colYXLXDH;
        private DevExpress.XtraGrid.Columns.GridColumn colYXTXDZ;
        private DevExpress.XtraGrid.Columns.GridColumn colYZBM;
        private DevExpress.XtraGrid.Columns.GridColumn colHJSZD;
        private DevExpress.XtraGrid.Columns.GridColumn colGZDWMC;
        private DevExpress.XtraGrid.Columns.GridColumn colSFCJYLBX;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox7;
        private DevExpress.XtraGrid.Columns.GridColumn colSFCJJBYLBX;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox6;
        private DevExpress.XtraGrid.Columns.GridColumn colSFCJJBSYBX;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox5;
        private DevExpress.XtraGrid.Columns.GridColumn colSFCJZFGJJ;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox8;
        private DevExpress.XtraGrid.Columns.GridColumn colXZQH_DM;
        private DevExpress.XtraGrid.Columns.GridColumn colJMYYLX;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageEdit repositoryItemImageEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox9;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox10;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox12;
        private DevExpress.XtraGrid.Columns.GridColumn gh;
        private DevExpress.XtraGrid.Columns.GridColumn zjlx;
        private DevExpress.XtraGrid.Columns.GridColumn zjhm;
        private DevExpress.XtraGrid.Columns.GridColumn nsrxm;
        private DevExpress.XtraGrid.Columns.GridColumn sfgy;
        private DevExpress.XtraGrid.Columns.GridColumn sdrq_q;
        private DevExpress.XtraGrid.Columns.GridColumn sdrq_z;
        private DevExpress.XtraGrid.Columns.GridColumn sdxm;
        private DevExpress.XtraGrid.Columns.GridColumn jsrd;
        private DevExpress.XtraGrid.Columns.GridColumn ntycxsre;
        private DevExpress.XtraGrid.Columns.GridColumn ftyf;
        private DevExpress.XtraGrid.Columns.GridColumn yjbce;
        private DevExpress.XtraGrid.Columns.GridColumn jchtycxbce;
        private DevExpress.XtraGrid.Columns.GridColumn mze;
        private DevExpress.XtraGrid.Columns.GridColumn sjgznx;
        private DevExpress.XtraGrid.Columns.GridColumn gqsre;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gdyf;
        private DevExpress.XtraGrid.Columns.GridColumn yfgz;
        private DevExpress.XtraGrid.Columns.GridColumn bfyf;
        private DevExpress.XtraGrid.Columns.GridColumn ssyfbfe;
        private DevExpress.XtraGrid.Columns.GridColumn yfybfhj;
        private DevExpress.XtraGrid.Columns.GridColumn bkjbylbxj;
        private DevExpress.XtraGrid.Columns.GridColumn bkjbyllbxj;
        private DevExpress.XtraGrid.Columns.GridColumn bksybxj;
        private DevExpress.XtraGrid.Columns.GridColumn bkqtmssd;
        private DevExpress.XtraGrid.Columns.GridColumn msxmhj;
        private DevExpress.XtraGrid.Columns.GridColumn bzssd;
        private DevExpress.XtraGrid.Columns.GridColumn nyfgz;
        private DevExpress.XtraGrid.Columns.GridColumn yynssde;
        private DevExpress.XtraGrid.Columns.GridColumn nynse;
        private DevExpress.XtraGrid.Columns.GridColumn jngzts;
        private DevExpress.XtraGrid.Columns.GridColumn dyqdsyjje;
        private DevExpress.XtraGrid.Columns.GridColumn jbgz;
        private DevExpress.XtraGrid.Columns.GridColumn jnsre;
        private DevExpress.XtraGrid.Columns.GridColumn jwsre;
        private DevExpress.XtraGrid.Columns.GridColumn mssr;
        private DevExpress.XtraGrid.Columns.GridColumn jbylbxj;
        private DevExpress.XtraGrid.Columns.GridColumn jbyllbxj;
        private DevExpress.XtraGrid.Columns.GridColumn sybxj;
        private DevExpress.XtraGrid.Columns.GridColumn zfgjj;
        private DevExpress.XtraGrid.Columns.GridColumn yxkcfye;
        private DevExpress.XtraGrid.Columns.GridColumn fykcbz;
        private DevExpress.XtraGrid.Columns.GridColumn zykcjze;
        private DevExpress.XtraGrid.Columns.GridColumn qtkcxmje;
        private DevExpress.XtraGrid.Columns.GridColumn ynssd;
        private DevExpress.XtraGrid.Columns.GridColumn sl;
        private DevExpress.XtraGrid.Columns.GridColumn sskcs;
        private DevExpress.XtraGrid.Columns.GridColumn ynse;
        private DevExpress.XtraGrid.Columns.GridColumn yjse;
        private DevExpress.XtraGrid.Columns.GridColumn jmse;
        private DevExpress.XtraGrid.Columns.GridColumn ykjse;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox18;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox19;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox11;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox13;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox14;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox15;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox16;
    }
}
