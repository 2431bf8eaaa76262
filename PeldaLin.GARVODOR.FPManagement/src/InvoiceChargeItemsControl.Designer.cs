namespace PeldaLin.GARVODOR.FPManagement
{
    partial class InvoiceChargeItemsControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.InvoiceTotalTextBox = new System.Windows.Forms.TextBox();
            this.InvoiceTotalWordsTextBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt0SFXM = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1SFXM = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt2SFXM = new System.Windows.Forms.TextBox();
            this.txt2DW = new System.Windows.Forms.TextBox();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2SL = new DevExpress.XtraEditors.TextEdit();
            this.txt2DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtBZ);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.InvoiceTotalTextBox);
            this.panel1.Controls.Add(this.InvoiceTotalWordsTextBox);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 200);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(109, 147);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 26;
            // 
            // txtBZ
            // 
            this.txtBZ.Location = new System.Drawing.Point(109, 121);
            this.txtBZ.MaxLength = 40;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(456, 21);
            this.txtBZ.TabIndex = 25;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(53, 125);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 12);
            this.label14.TabIndex = 18;
            this.label14.Text = "备注：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(455, 174);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 17;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 174);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 16;
            this.label23.Text = "金额（大写）：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(29, 151);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 15;
            this.label22.Text = "缴款方式：";
            // 
            // InvoiceTotalTextBox
            // 
            this.InvoiceTotalTextBox.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceTotalTextBox.Location = new System.Drawing.Point(546, 173);
            this.InvoiceTotalTextBox.Name = "txtFPJE";
            this.InvoiceTotalTextBox.ReadOnly = true;
            this.InvoiceTotalTextBox.Size = new System.Drawing.Size(107, 21);
            this.InvoiceTotalTextBox.TabIndex = 14;
            this.InvoiceTotalTextBox.Text = "0.00";
            this.InvoiceTotalTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // InvoiceTotalWordsTextBox
            // 
            this.InvoiceTotalWordsTextBox.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceTotalWordsTextBox.Location = new System.Drawing.Point(109, 173);
            this.InvoiceTotalWordsTextBox.Name = "InvoiceTotalWordsTextBox";
            this.InvoiceTotalWordsTextBox.ReadOnly = true;
            this.InvoiceTotalWordsTextBox.Size = new System.Drawing.Size(238, 21);
            this.InvoiceTotalWordsTextBox.TabIndex = 13;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.9836F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.0164F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 161F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0SFXM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SFXM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2SFXM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DW, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2SL, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 4, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(654, 108);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(220, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "单位";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(332, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(70, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "数量";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(409, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(78, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "单价";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(494, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(156, 22);
            this.label19.TabIndex = 3;
            this.label19.Text = "金额";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(209, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "收费项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0SFXM
            // 
            this.txt0SFXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SFXM.Location = new System.Drawing.Point(4, 27);
            this.txt0SFXM.MaxLength = 6;
            this.txt0SFXM.Name = "txt0SFXM";
            this.txt0SFXM.Size = new System.Drawing.Size(209, 21);
            this.txt0SFXM.TabIndex = 10;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Location = new System.Drawing.Point(220, 27);
            this.txt0DW.MaxLength = 8;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(105, 21);
            this.txt0DW.TabIndex = 11;
            // 
            // txt1SFXM
            // 
            this.txt1SFXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SFXM.Location = new System.Drawing.Point(4, 56);
            this.txt1SFXM.MaxLength = 6;
            this.txt1SFXM.Name = "txt1SFXM";
            this.txt1SFXM.Size = new System.Drawing.Size(209, 21);
            this.txt1SFXM.TabIndex = 15;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Location = new System.Drawing.Point(220, 56);
            this.txt1DW.MaxLength = 8;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(105, 21);
            this.txt1DW.TabIndex = 16;
            // 
            // txt2SFXM
            // 
            this.txt2SFXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2SFXM.Location = new System.Drawing.Point(4, 85);
            this.txt2SFXM.MaxLength = 6;
            this.txt2SFXM.Name = "txt2SFXM";
            this.txt2SFXM.Size = new System.Drawing.Size(209, 21);
            this.txt2SFXM.TabIndex = 20;
            // 
            // txt2DW
            // 
            this.txt2DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DW.Location = new System.Drawing.Point(220, 85);
            this.txt2DW.MaxLength = 8;
            this.txt2DW.Name = "txt2DW";
            this.txt2DW.Size = new System.Drawing.Size(105, 21);
            this.txt2DW.TabIndex = 21;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.EditValue = "0";
            this.txt0SL.Location = new System.Drawing.Point(332, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt0SL.Properties.Mask.EditMask = "#########0";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0SL.Size = new System.Drawing.Size(70, 22);
            this.txt0SL.TabIndex = 12;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.00";
            this.txt0DJ.Location = new System.Drawing.Point(409, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0DJ.Size = new System.Drawing.Size(78, 22);
            this.txt0DJ.TabIndex = 13;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(494, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(156, 22);
            this.txt0JE.TabIndex = 14;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.EditValue = "";
            this.txt1SL.Location = new System.Drawing.Point(332, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt1SL.Properties.Mask.EditMask = "#########0";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1SL.Size = new System.Drawing.Size(70, 22);
            this.txt1SL.TabIndex = 17;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.EditValue = "";
            this.txt1DJ.Location = new System.Drawing.Point(409, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1DJ.Size = new System.Drawing.Size(78, 22);
            this.txt1DJ.TabIndex = 18;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(494, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(156, 22);
            this.txt1JE.TabIndex = 19;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt2SL
            // 
            this.txt2SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2SL.EditValue = "";
            this.txt2SL.Location = new System.Drawing.Point(332, 85);
            this.txt2SL.Name = "txt2SL";
            this.txt2SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2SL.Properties.Appearance.Options.UseFont = true;
            this.txt2SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt2SL.Properties.Mask.EditMask = "#########0";
            this.txt2SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2SL.Size = new System.Drawing.Size(70, 22);
            this.txt2SL.TabIndex = 22;
            this.txt2SL.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.EditValue = "";
            this.txt2DJ.Location = new System.Drawing.Point(409, 85);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2DJ.Properties.Appearance.Options.UseFont = true;
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt2DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2DJ.Size = new System.Drawing.Size(78, 22);
            this.txt2DJ.TabIndex = 23;
            this.txt2DJ.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.EditValue = "";
            this.txt2JE.Location = new System.Drawing.Point(494, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(156, 22);
            this.txt2JE.TabIndex = 24;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // InvoiceChargeItemsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "InvoiceChargeItemsControl";
            this.Size = new System.Drawing.Size(657, 200);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox InvoiceTotalTextBox;
        public System.Windows.Forms.TextBox InvoiceTotalWordsTextBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt0SFXM;
        private System.Windows.Forms.TextBox txt0DW;
        private System.Windows.Forms.TextBox txt1SFXM;
        private System.Windows.Forms.TextBox txt1DW;
        private System.Windows.Forms.TextBox txt2SFXM;
        private System.Windows.Forms.TextBox txt2DW;
        private DevExpress.XtraEditors.TextEdit txt0SL;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt1SL;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.TextEdit txt2SL;
        private DevExpress.XtraEditors.TextEdit txt2DJ;
        private DevExpress.XtraEditors.TextEdit txt2JE;
    }
}
