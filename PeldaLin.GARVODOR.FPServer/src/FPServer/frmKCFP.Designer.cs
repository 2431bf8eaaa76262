namespace PeldaLin.GARVODOR.FPServer
{
    partial class frmKCFP
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.icmbClient = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFPZL_MC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageCmbFPZL_MC = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colFP_DM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemFP_DM = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colFPQH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colFS = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colFPZH = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemImageCmbFP_DM = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.icmbClient.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageCmbFPZL_MC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFP_DM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageCmbFP_DM)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请选择客户端";
            // 
            // icmbClient
            // 
            this.icmbClient.Location = new System.Drawing.Point(95, 14);
            this.icmbClient.Name = "icmbClient";
            this.icmbClient.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.icmbClient.Size = new System.Drawing.Size(151, 21);
            this.icmbClient.TabIndex = 1;
            this.icmbClient.SelectedIndexChanged += new System.EventHandler(this.icmbClient_SelectedIndexChanged);
            // 
            // gridControl1
            // 
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(14, 51);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2,
            this.repositoryItemImageCmbFPZL_MC,
            this.repositoryItemImageCmbFP_DM,
            this.repositoryItemFP_DM,
            this.repositoryItemTextEdit1});
            this.gridControl1.Size = new System.Drawing.Size(593, 245);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFPZL_MC,
            this.colFP_DM,
            this.colFPQH,
            this.colFS,
            this.colFPZH});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsCustomization.AllowGroup = false;
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colFPZL_MC
            // 
            this.colFPZL_MC.Caption = "发票名称";
            this.colFPZL_MC.ColumnEdit = this.repositoryItemImageCmbFPZL_MC;
            this.colFPZL_MC.FieldName = "FPZL_DM";
            this.colFPZL_MC.Name = "colFPZL_MC";
            this.colFPZL_MC.Visible = true;
            this.colFPZL_MC.VisibleIndex = 0;
            // 
            // repositoryItemImageCmbFPZL_MC
            // 
            this.repositoryItemImageCmbFPZL_MC.AutoHeight = false;
            this.repositoryItemImageCmbFPZL_MC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageCmbFPZL_MC.Name = "repositoryItemImageCmbFPZL_MC";
            // 
            // colFP_DM
            // 
            this.colFP_DM.Caption = "发票代码";
            this.colFP_DM.ColumnEdit = this.repositoryItemFP_DM;
            this.colFP_DM.FieldName = "FP_DM";
            this.colFP_DM.Name = "colFP_DM";
            this.colFP_DM.Visible = true;
            this.colFP_DM.VisibleIndex = 1;
            // 
            // repositoryItemFP_DM
            // 
            this.repositoryItemFP_DM.AutoHeight = false;
            this.repositoryItemFP_DM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemFP_DM.Name = "repositoryItemFP_DM";
            this.repositoryItemFP_DM.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // colFPQH
            // 
            this.colFPQH.Caption = "发票起号";
            this.colFPQH.ColumnEdit = this.repositoryItemTextEdit1;
            this.colFPQH.FieldName = "FPQH";
            this.colFPQH.Name = "colFPQH";
            this.colFPQH.Visible = true;
            this.colFPQH.VisibleIndex = 2;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = false;
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // colFS
            // 
            this.colFS.Caption = "数量";
            this.colFS.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colFS.FieldName = "FS";
            this.colFS.Name = "colFS";
            this.colFS.Visible = true;
            this.colFS.VisibleIndex = 3;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "d8";
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colFPZH
            // 
            this.colFPZH.Caption = "发票止号";
            this.colFPZH.FieldName = "FPZH";
            this.colFPZH.Name = "colFPZH";
            this.colFPZH.OptionsColumn.AllowEdit = false;
            this.colFPZH.Visible = true;
            this.colFPZH.VisibleIndex = 4;
            // 
            // repositoryItemImageComboBox1
            // 
            this.repositoryItemImageComboBox1.AutoHeight = false;
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // repositoryItemSpinEdit2
            // 
            this.repositoryItemSpinEdit2.AutoHeight = false;
            this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
            // 
            // repositoryItemImageCmbFP_DM
            // 
            this.repositoryItemImageCmbFP_DM.AutoHeight = false;
            this.repositoryItemImageCmbFP_DM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageCmbFP_DM.Name = "repositoryItemImageCmbFP_DM";
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(265, 311);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(81, 24);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(352, 311);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(81, 24);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "删除";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(439, 311);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(81, 24);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnExit.Location = new System.Drawing.Point(526, 311);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(81, 24);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "退出(&X)";
            this.btnExit.UseVisualStyleBackColor = true;
            // 
            // frmKCFP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(619, 347);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.icmbClient);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKCFP";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存分配";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKCFP_FormClosing);
            this.Load += new System.EventHandler(this.frmKCFP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.icmbClient.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageCmbFPZL_MC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemFP_DM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageCmbFP_DM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ImageComboBoxEdit icmbClient;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnExit;
        private DevExpress.XtraGrid.Columns.GridColumn colFPZL_MC;
        private DevExpress.XtraGrid.Columns.GridColumn colFP_DM;
        private DevExpress.XtraGrid.Columns.GridColumn colFPQH;
        private DevExpress.XtraGrid.Columns.GridColumn colFS;
        private DevExpress.XtraGrid.Columns.GridColumn colFPZH;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageCmbFPZL_MC;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageCmbFP_DM;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemFP_DM;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    }
}
