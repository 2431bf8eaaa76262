namespace PeldaLin.GARVODOR.FPManagement
{
    partial class RealEstateSaleInvoiceControl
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
            this.panel7 = new System.Windows.Forms.Panel();
            this.label39 = new System.Windows.Forms.Label();
            this.PrepaidAmountEdit = new DevExpress.XtraEditors.TextEdit();
            this.txtFPLY = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.RemarkBox = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.AmountInWordsBox = new System.Windows.Forms.TextBox();
            this.InvoiceAmountBox = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.ProjectNameBox = new System.Windows.Forms.TextBox();
            this.ProjectCodeBox = new System.Windows.Forms.TextBox();
            this.UnitNumberBox = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.PriceEdit = new DevExpress.XtraEditors.TextEdit();
            this.txtJE = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.AreaEdit = new DevExpress.XtraEditors.TextEdit();
            this.AreaTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ItemTypeCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.PayerTaxIdBox = new System.Windows.Forms.TextBox();
            this.PayeeNameBox = new System.Windows.Forms.TextBox();
            this.PayeeTaxIdBox = new System.Windows.Forms.TextBox();
            this.PayerNameCombo = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrepaidAmountEdit.Properties)).BeginInit();
            this.panel8.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PriceEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJE.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AreaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaTypeCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeCombo.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel7);
            this.panel1.Controls.Add(this.panel8);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(663, 285);
            this.panel1.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.label39);
            this.panel7.Controls.Add(this.PrepaidAmountEdit);
            this.panel7.Controls.Add(this.txtFPLY);
            this.panel7.Controls.Add(this.label36);
            this.panel7.Controls.Add(this.RemarkBox);
            this.panel7.Controls.Add(this.label35);
            this.panel7.Location = new System.Drawing.Point(0, 220);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(663, 64);
            this.panel7.TabIndex = 22;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(46, 39);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(65, 12);
            this.label39.TabIndex = 18;
            this.label39.Text = "预缴金额：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PrepaidAmountEdit
            // 
            this.PrepaidAmountEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PrepaidAmountEdit.Location = new System.Drawing.Point(117, 33);
            this.PrepaidAmountEdit.Name = "txtYJJE";
            this.PrepaidAmountEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PrepaidAmountEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PrepaidAmountEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.PrepaidAmountEdit.Properties.Mask.EditMask = "#############0.0000";
            this.PrepaidAmountEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PrepaidAmountEdit.Properties.MaxLength = 16;
            this.PrepaidAmountEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PrepaidAmountEdit.Size = new System.Drawing.Size(94, 23);
            this.PrepaidAmountEdit.TabIndex = 23;
            // 
            // txtFPLY
            // 
            this.txtFPLY.BackColor = System.Drawing.Color.White;
            this.txtFPLY.Enabled = false;
            this.txtFPLY.Location = new System.Drawing.Point(423, 9);
            this.txtFPLY.MaxLength = 11;
            this.txtFPLY.Multiline = true;
            this.txtFPLY.Name = "txtFPLY";
            this.txtFPLY.Size = new System.Drawing.Size(225, 45);
            this.txtFPLY.TabIndex = 24;
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.Location = new System.Drawing.Point(329, -1);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(84, 64);
            this.label36.TabIndex = 15;
            this.label36.Text = "主管税务机关及代码";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // RemarkBox
            // 
            this.RemarkBox.Location = new System.Drawing.Point(46, 2);
            this.RemarkBox.MaxLength = 50;
            this.RemarkBox.Name = "txtBZ";
            this.RemarkBox.Size = new System.Drawing.Size(277, 21);
            this.RemarkBox.TabIndex = 22;
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(-1, -1);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(41, 30);
            this.label35.TabIndex = 13;
            this.label35.Text = "备注";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.AmountInWordsBox);
            this.panel8.Controls.Add(this.InvoiceAmountBox);
            this.panel8.Controls.Add(this.label33);
            this.panel8.Controls.Add(this.label34);
            this.panel8.Location = new System.Drawing.Point(0, 195);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(663, 26);
            this.panel8.TabIndex = 15;
            // 
            // AmountInWordsBox
            // 
            this.AmountInWordsBox.BackColor = System.Drawing.Color.LightSkyBlue;
            this.AmountInWordsBox.Enabled = false;
            this.AmountInWordsBox.Location = new System.Drawing.Point(137, 1);
            this.AmountInWordsBox.Name = "txtUPFPJE";
            this.AmountInWordsBox.ReadOnly = true;
            this.AmountInWordsBox.Size = new System.Drawing.Size(328, 21);
            this.AmountInWordsBox.TabIndex = 10;
            this.AmountInWordsBox.Text = "\r\n";
            // 
            // InvoiceAmountBox
            // 
            this.InvoiceAmountBox.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceAmountBox.Enabled = false;
            this.InvoiceAmountBox.Location = new System.Drawing.Point(529, 1);
            this.InvoiceAmountBox.Name = "txtFPJE";
            this.InvoiceAmountBox.ReadOnly = true;
            this.InvoiceAmountBox.Size = new System.Drawing.Size(130, 21);
            this.InvoiceAmountBox.TabIndex = 12;
            this.InvoiceAmountBox.Text = "0.00";
            this.InvoiceAmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(2, 7);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(137, 12);
            this.label33.TabIndex = 9;
            this.label33.Text = "合计金额（元）（大写）";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(505, 8);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 12);
            this.label34.TabIndex = 11;
            this.label34.Text = "￥";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoScroll = true;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.44928F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.55072F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 165F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.ProjectNameBox, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ProjectCodeBox, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.UnitNumberBox, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label19, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label1, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label2, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.PriceEdit, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtJE, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.ItemTypeCombo, 6, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 64);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.27481F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.72519F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(663, 132);
            this.tableLayoutPanel2.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(4, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(41, 57);
            this.label16.TabIndex = 0;
            this.label16.Text = "不动产项目名称";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(52, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(39, 57);
            this.label17.TabIndex = 1;
            this.label17.Text = "不动产项目编号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(98, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 57);
            this.label18.TabIndex = 2;
            this.label18.Text = "销售的不动产楼牌号";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ProjectNameBox
            // 
            this.ProjectNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProjectNameBox.Location = new System.Drawing.Point(4, 62);
            this.ProjectNameBox.MaxLength = 50;
            this.ProjectNameBox.Multiline = true;
            this.ProjectNameBox.Name = "txtBDCXMMC";
            this.ProjectNameBox.Size = new System.Drawing.Size(41, 66);
            this.ProjectNameBox.TabIndex = 14;
            // 
            // ProjectCodeBox
            // 
            this.ProjectCodeBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProjectCodeBox.Location = new System.Drawing.Point(52, 62);
            this.ProjectCodeBox.MaxLength = 50;
            this.ProjectCodeBox.Multiline = true;
            this.ProjectCodeBox.Name = "txtBDCXMBH";
            this.ProjectCodeBox.Size = new System.Drawing.Size(39, 66);
            this.ProjectCodeBox.TabIndex = 15;
            // 
            // UnitNumberBox
            // 
            this.UnitNumberBox.Location = new System.Drawing.Point(98, 62);
            this.UnitNumberBox.MaxLength = 70;
            this.UnitNumberBox.Multiline = true;
            this.UnitNumberBox.Name = "txtBDCLPH";
            this.UnitNumberBox.Size = new System.Drawing.Size(86, 66);
            this.UnitNumberBox.TabIndex = 16;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(191, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(107, 57);
            this.label19.TabIndex = 6;
            this.label19.Text = "建筑面积（ ）\r\n套内面积（ ）\r\n（单位：立方米）";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(305, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 57);
            this.label21.TabIndex = 7;
            this.label21.Text = "单价\r\n(单位\r\n元/平方米)";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(401, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 57);
            this.label1.TabIndex = 23;
            this.label1.Text = "金 额\r\n（元）";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(499, 6);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 52);
            this.label2.TabIndex = 23;
            this.label2.Text = "款 1.预售定金\r\n项 2.预收购房款\r\n性 3.购房款\r\n质 4.其它(请注明)\r\n\r\n\r\n\r\n";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PriceEdit
            // 
            this.PriceEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PriceEdit.EditValue = "0.0000";
            this.PriceEdit.Location = new System.Drawing.Point(309, 83);
            this.PriceEdit.Name = "txtDJ";
            this.PriceEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PriceEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PriceEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.PriceEdit.Properties.DisplayFormat.FormatString = "#############0.0000";
            this.PriceEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PriceEdit.Properties.Mask.EditMask = "#############0.0000";
            this.PriceEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PriceEdit.Properties.MaxLength = 16;
            this.PriceEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.PriceEdit.Size = new System.Drawing.Size(80, 23);
            this.PriceEdit.TabIndex = 19;
            this.PriceEdit.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtJE
            // 
            this.txtJE.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtJE.EditValue = "0.0000";
            this.txtJE.Location = new System.Drawing.Point(402, 83);
            this.txtJE.Name = "txtJE";
            this.txtJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txtJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtJE.Properties.Mask.EditMask = "#############0.0000";
            this.txtJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtJE.Properties.MaxLength = 16;
            this.txtJE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtJE.Size = new System.Drawing.Size(89, 23);
            this.txtJE.TabIndex = 20;
            this.txtJE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.AreaEdit, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.AreaTypeCombo, 0, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(191, 62);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.87879F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 62.12121F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(105, 66);
            this.tableLayoutPanel3.TabIndex = 17;
            // 
            // AreaEdit
            // 
            this.AreaEdit.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.AreaEdit.EditValue = "0.0000";
            this.AreaEdit.Location = new System.Drawing.Point(3, 34);
            this.AreaEdit.Name = "txtMJ";
            this.AreaEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.AreaEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.AreaEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.AreaEdit.Properties.Mask.EditMask = "#############0.0000";
            this.AreaEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.AreaEdit.Properties.MaxLength = 16;
            this.AreaEdit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.AreaEdit.Size = new System.Drawing.Size(99, 23);
            this.AreaEdit.TabIndex = 18;
            this.AreaEdit.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // AreaTypeCombo
            // 
            this.AreaTypeCombo.EditValue = "建筑面积";
            this.AreaTypeCombo.Location = new System.Drawing.Point(3, 3);
            this.AreaTypeCombo.Name = "txtMJLX";
            this.AreaTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AreaTypeCombo.Properties.Items.AddRange(new object[] {
            "建筑面积",
            "套内面积"});
            this.AreaTypeCombo.Size = new System.Drawing.Size(99, 21);
            this.AreaTypeCombo.TabIndex = 17;
            // 
            // ItemTypeCombo
            // 
            this.ItemTypeCombo.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.ItemTypeCombo.EditValue = "3.购房款";
            this.ItemTypeCombo.Location = new System.Drawing.Point(520, 84);
            this.ItemTypeCombo.Name = "txtKXXZ";
            this.ItemTypeCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ItemTypeCombo.Properties.Items.AddRange(new object[] {
            "2.预收购房款",
            "3.购房款",
            "4.其它(请注明)"});
            this.ItemTypeCombo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ItemTypeCombo.Size = new System.Drawing.Size(117, 21);
            this.ItemTypeCombo.TabIndex = 21;
            this.ItemTypeCombo.EditValueChanged += new System.EventHandler(this.ComoBox_TextChanged);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.75227F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.24773F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 328F));
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label13, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.PayerTaxIdBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.PayeeNameBox, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.PayeeTaxIdBox, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.PayerNameCombo, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.4375F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.5625F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(663, 65);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(4, 1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(38, 30);
            this.label12.TabIndex = 0;
            this.label12.Text = "付款方名称";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(209, 1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(120, 30);
            this.label13.TabIndex = 1;
            this.label13.Text = "身份证号／组织机构代码／纳税人识别号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(4, 32);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(38, 32);
            this.label14.TabIndex = 2;
            this.label14.Text = "收款方名称";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(209, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 32);
            this.label15.TabIndex = 3;
            this.label15.Text = "身份证号／组织机构代码／纳税人识别号";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PayerTaxIdBox
            // 
            this.PayerTaxIdBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PayerTaxIdBox.Location = new System.Drawing.Point(336, 7);
            this.PayerTaxIdBox.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.PayerTaxIdBox.MaxLength = 40;
            this.PayerTaxIdBox.Name = "txtFKFNSRSBH";
            this.PayerTaxIdBox.Size = new System.Drawing.Size(323, 21);
            this.PayerTaxIdBox.TabIndex = 11;
            // 
            // PayeeNameBox
            // 
            this.PayeeNameBox.BackColor = System.Drawing.Color.White;
            this.PayeeNameBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PayeeNameBox.Enabled = false;
            this.PayeeNameBox.Location = new System.Drawing.Point(49, 40);
            this.PayeeNameBox.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.PayeeNameBox.MaxLength = 80;
            this.PayeeNameBox.Name = "txtSKFMC";
            this.PayeeNameBox.Size = new System.Drawing.Size(153, 21);
            this.PayeeNameBox.TabIndex = 12;
            // 
            // PayeeTaxIdBox
            // 
            this.PayeeTaxIdBox.BackColor = System.Drawing.Color.White;
            this.PayeeTaxIdBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PayeeTaxIdBox.Enabled = false;
            this.PayeeTaxIdBox.Location = new System.Drawing.Point(336, 40);
            this.PayeeTaxIdBox.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.PayeeTaxIdBox.MaxLength = 20;
            this.PayeeTaxIdBox.Multiline = true;
            this.PayeeTaxIdBox.Name = "txtSKFNSRSBH";
            this.PayeeTaxIdBox.Size = new System.Drawing.Size(323, 21);
            this.PayeeTaxIdBox.TabIndex = 13;
            // 
            // PayerNameCombo
            // 
            this.PayerNameCombo.DisplayMember = "FKFMC";
            this.PayerNameCombo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PayerNameCombo.FormattingEnabled = true;
            this.PayerNameCombo.Location = new System.Drawing.Point(49, 7);
            this.PayerNameCombo.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.PayerNameCombo.MaxLength = 40;
            this.PayerNameCombo.Name = "txtFKFMC";
            this.PayerNameCombo.Size = new System.Drawing.Size(153, 20);
            this.PayerNameCombo.TabIndex = 10;
            // 
            // RealEstateSaleInvoiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.panel1);
            this.Name = "UcXSBDCXB";
            this.Size = new System.Drawing.Size(663, 285);
            this.Load += new System.EventHandler(this.UcXSBDCXB_Load);
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrepaidAmountEdit.Properties)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PriceEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJE.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AreaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaTypeCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemTypeCombo.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox PayerTaxIdBox;
        public System.Windows.Forms.TextBox PayeeNameBox;
        public System.Windows.Forms.TextBox PayeeTaxIdBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox ProjectNameBox;
        public System.Windows.Forms.TextBox ProjectCodeBox;
        public System.Windows.Forms.TextBox UnitNumberBox;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit PriceEdit;
        public DevExpress.XtraEditors.TextEdit txtJE;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        public DevExpress.XtraEditors.TextEdit AreaEdit;
        private System.Windows.Forms.Panel panel8;
        public System.Windows.Forms.TextBox AmountInWordsBox;
        public System.Windows.Forms.TextBox InvoiceAmountBox;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel7;
        public System.Windows.Forms.TextBox txtFPLY;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.TextBox RemarkBox;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label39;
        public DevExpress.XtraEditors.TextEdit PrepaidAmountEdit;
        public DevExpress.XtraEditors.ComboBoxEdit AreaTypeCombo;
        public DevExpress.XtraEditors.ComboBoxEdit ItemTypeCombo;
        public System.Windows.Forms.ComboBox PayerNameCombo;
    }
}
