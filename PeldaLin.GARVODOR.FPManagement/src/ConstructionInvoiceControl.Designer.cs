namespace PeldaLin.GARVODOR.FPManagement
{
    partial class ConstructionInvoiceControl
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.txtFPLY = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.Remark = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.UpperCaseTotal = new System.Windows.Forms.TextBox();
            this.TotalAmount = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.FirstProjectName = new System.Windows.Forms.TextBox();
            this.FirstProjectCode = new System.Windows.Forms.TextBox();
            this.FirstSettlementItem = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.SecondProjectName = new System.Windows.Forms.TextBox();
            this.SecondProjectCode = new System.Windows.Forms.TextBox();
            this.SecondSettlementItem = new System.Windows.Forms.TextBox();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.FirstTaxVoucherNo = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSFFBR = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.IsGeneralContractor = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.PayerTaxId = new System.Windows.Forms.TextBox();
            this.PayeeName = new System.Windows.Forms.TextBox();
            this.PayeeTaxId = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.PayerName = new System.Windows.Forms.ComboBox();
            this.panel1.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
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
            this.panel1.Size = new System.Drawing.Size(701, 285);
            this.panel1.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.txtFPLY);
            this.panel7.Controls.Add(this.label36);
            this.panel7.Controls.Add(this.Remark);
            this.panel7.Controls.Add(this.label35);
            this.panel7.Location = new System.Drawing.Point(0, 217);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(701, 67);
            this.panel7.TabIndex = 29;
            // 
            // txtFPLY
            // 
            this.txtFPLY.BackColor = System.Drawing.Color.White;
            this.txtFPLY.Enabled = false;
            this.txtFPLY.Location = new System.Drawing.Point(419, 3);
            this.txtFPLY.Multiline = true;
            this.txtFPLY.Name = "txtFPLY";
            this.txtFPLY.Size = new System.Drawing.Size(277, 60);
            this.txtFPLY.TabIndex = 30;
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.Location = new System.Drawing.Point(329, -1);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(84, 68);
            this.label36.TabIndex = 15;
            this.label36.Text = "主管税务机关及代码";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Remark
            // 
            this.Remark.Location = new System.Drawing.Point(66, 3);
            this.Remark.MaxLength = 50;
            this.Remark.Multiline = true;
            this.Remark.Name = "txtBZ";
            this.Remark.Size = new System.Drawing.Size(257, 60);
            this.Remark.TabIndex = 29;
            // 
            // label35
            // 
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Location = new System.Drawing.Point(-1, -1);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(61, 68);
            this.label35.TabIndex = 13;
            this.label35.Text = "备注";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.UpperCaseTotal);
            this.panel8.Controls.Add(this.TotalAmount);
            this.panel8.Controls.Add(this.label33);
            this.panel8.Controls.Add(this.label34);
            this.panel8.Location = new System.Drawing.Point(0, 190);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(701, 28);
            this.panel8.TabIndex = 27;
            // 
            // UpperCaseTotal
            // 
            this.UpperCaseTotal.BackColor = System.Drawing.Color.LightSkyBlue;
            this.UpperCaseTotal.Enabled = false;
            this.UpperCaseTotal.Location = new System.Drawing.Point(137, 6);
            this.UpperCaseTotal.Name = "txtUPFPJE";
            this.UpperCaseTotal.Size = new System.Drawing.Size(328, 21);
            this.UpperCaseTotal.TabIndex = 27;
            this.UpperCaseTotal.Text = "\r\n";
            // 
            // TotalAmount
            // 
            this.TotalAmount.BackColor = System.Drawing.Color.LightSkyBlue;
            this.TotalAmount.Enabled = false;
            this.TotalAmount.Location = new System.Drawing.Point(555, 6);
            this.TotalAmount.Name = "txtFPJE";
            this.TotalAmount.ReadOnly = true;
            this.TotalAmount.Size = new System.Drawing.Size(141, 21);
            this.TotalAmount.TabIndex = 28;
            this.TotalAmount.Text = "0.00";
            this.TotalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(2, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(137, 12);
            this.label33.TabIndex = 9;
            this.label33.Text = "合计金额（元）（大写）";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(532, 10);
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
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.91057F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.08943F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 137F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 133F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 172F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.FirstProjectName, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.FirstProjectCode, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.FirstSettlementItem, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.label19, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.SecondProjectName, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.SecondProjectCode, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.SecondSettlementItem, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.FirstTaxVoucherNo, 4, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 70);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(701, 121);
            this.tableLayoutPanel2.TabIndex = 14;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(4, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(137, 57);
            this.label16.TabIndex = 0;
            this.label16.Text = "工程项目名称";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(148, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 57);
            this.label17.TabIndex = 1;
            this.label17.Text = "工程项目编号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(258, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(131, 57);
            this.label18.TabIndex = 2;
            this.label18.Text = "结算项目";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FirstProjectName
            // 
            this.FirstProjectName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FirstProjectName.Location = new System.Drawing.Point(4, 62);
            this.FirstProjectName.MaxLength = 50;
            this.FirstProjectName.Name = "txt0GCXMMC";
            this.FirstProjectName.Size = new System.Drawing.Size(137, 21);
            this.FirstProjectName.TabIndex = 14;
            // 
            // FirstProjectCode
            // 
            this.FirstProjectCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FirstProjectCode.Location = new System.Drawing.Point(148, 62);
            this.FirstProjectCode.MaxLength = 30;
            this.FirstProjectCode.Name = "txt0GCXMBH";
            this.FirstProjectCode.Size = new System.Drawing.Size(103, 21);
            this.FirstProjectCode.TabIndex = 15;
            // 
            // FirstSettlementItem
            // 
            this.FirstSettlementItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FirstSettlementItem.Location = new System.Drawing.Point(258, 62);
            this.FirstSettlementItem.MaxLength = 30;
            this.FirstSettlementItem.Name = "txt0JSXM";
            this.FirstSettlementItem.Size = new System.Drawing.Size(131, 21);
            this.FirstSettlementItem.TabIndex = 16;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(396, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(127, 57);
            this.label19.TabIndex = 6;
            this.label19.Text = "金\u3000额（元）";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(530, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(167, 57);
            this.label21.TabIndex = 7;
            this.label21.Text = "完税凭证号码\r\n（代扣代缴税款）";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SecondProjectName
            // 
            this.SecondProjectName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecondProjectName.Location = new System.Drawing.Point(4, 95);
            this.SecondProjectName.MaxLength = 50;
            this.SecondProjectName.Name = "txt1GCXMMC";
            this.SecondProjectName.Size = new System.Drawing.Size(137, 21);
            this.SecondProjectName.TabIndex = 18;
            // 
            // SecondProjectCode
            // 
            this.SecondProjectCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecondProjectCode.Location = new System.Drawing.Point(148, 95);
            this.SecondProjectCode.MaxLength = 30;
            this.SecondProjectCode.Name = "txt1GCXMBH";
            this.SecondProjectCode.Size = new System.Drawing.Size(103, 21);
            this.SecondProjectCode.TabIndex = 19;
            // 
            // SecondSettlementItem
            // 
            this.SecondSettlementItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SecondSettlementItem.Location = new System.Drawing.Point(258, 95);
            this.SecondSettlementItem.MaxLength = 30;
            this.SecondSettlementItem.Name = "txt1JSXM";
            this.SecondSettlementItem.Size = new System.Drawing.Size(131, 21);
            this.SecondSettlementItem.TabIndex = 20;
            // 
            // txt1JE
            // 
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(396, 95);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 20;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(127, 23);
            this.txt1JE.TabIndex = 21;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(396, 62);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 20;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(127, 23);
            this.txt0JE.TabIndex = 17;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // FirstTaxVoucherNo
            // 
            this.FirstTaxVoucherNo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FirstTaxVoucherNo.Location = new System.Drawing.Point(530, 62);
            this.FirstTaxVoucherNo.MaxLength = 30;
            this.FirstTaxVoucherNo.Name = "txt0WSPZHM";
            this.FirstTaxVoucherNo.Size = new System.Drawing.Size(167, 21);
            this.FirstTaxVoucherNo.TabIndex = 22;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.40367F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.59633F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 124F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtSFFBR, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label12, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.IsGeneralContractor, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.label13, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.label14, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.label15, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.PayerTaxId, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.PayeeName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.PayeeTaxId, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label20, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.label40, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.PayerName, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 48.4375F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 51.5625F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(701, 71);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // txtSFFBR
            // 
            this.txtSFFBR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSFFBR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtSFFBR.FormattingEnabled = true;
            this.txtSFFBR.Items.AddRange(new object[] {
            "是",
            "否"});
            this.txtSFFBR.Location = new System.Drawing.Point(602, 40);
            this.txtSFFBR.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.txtSFFBR.MaxLength = 2;
            this.txtSFFBR.Name = "txtSFFBR";
            this.txtSFFBR.Size = new System.Drawing.Size(95, 20);
            this.txtSFFBR.TabIndex = 13;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label12.Location = new System.Drawing.Point(4, 1);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(71, 32);
            this.label12.TabIndex = 0;
            this.label12.Text = "付款方名称";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IsGeneralContractor
            // 
            this.IsGeneralContractor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IsGeneralContractor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IsGeneralContractor.FormattingEnabled = true;
            this.IsGeneralContractor.Items.AddRange(new object[] {
            "是",
            "否"});
            this.IsGeneralContractor.Location = new System.Drawing.Point(602, 7);
            this.IsGeneralContractor.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.IsGeneralContractor.MaxLength = 2;
            this.IsGeneralContractor.Name = "txtSFZBR";
            this.IsGeneralContractor.Size = new System.Drawing.Size(95, 20);
            this.IsGeneralContractor.TabIndex = 12;
            this.IsGeneralContractor.SelectedIndexChanged += new System.EventHandler(this.txtSFZBR_SelectedIndexChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label13.Location = new System.Drawing.Point(230, 1);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(118, 32);
            this.label13.TabIndex = 1;
            this.label13.Text = "身份证号／组织机构代码／纳税人识别号";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(4, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(71, 36);
            this.label14.TabIndex = 2;
            this.label14.Text = "收款方名称";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(230, 34);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(118, 36);
            this.label15.TabIndex = 3;
            this.label15.Text = "身份证号／组织机构代码／纳税人识别号";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PayerTaxId
            // 
            this.PayerTaxId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PayerTaxId.Location = new System.Drawing.Point(355, 7);
            this.PayerTaxId.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.PayerTaxId.MaxLength = 20;
            this.PayerTaxId.Name = "txtFKFNSRSBH";
            this.PayerTaxId.Size = new System.Drawing.Size(179, 21);
            this.PayerTaxId.TabIndex = 11;
            // 
            // PayeeName
            // 
            this.PayeeName.BackColor = System.Drawing.Color.White;
            this.PayeeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PayeeName.Enabled = false;
            this.PayeeName.Location = new System.Drawing.Point(82, 42);
            this.PayeeName.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.PayeeName.MaxLength = 80;
            this.PayeeName.Name = "txtSKFMC";
            this.PayeeName.Size = new System.Drawing.Size(141, 21);
            this.PayeeName.TabIndex = 6;
            // 
            // PayeeTaxId
            // 
            this.PayeeTaxId.BackColor = System.Drawing.Color.White;
            this.PayeeTaxId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PayeeTaxId.Enabled = false;
            this.PayeeTaxId.Location = new System.Drawing.Point(355, 42);
            this.PayeeTaxId.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.PayeeTaxId.Name = "txtSKFNSRSBH";
            this.PayeeTaxId.Size = new System.Drawing.Size(179, 21);
            this.PayeeTaxId.TabIndex = 7;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(541, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(54, 32);
            this.label20.TabIndex = 8;
            this.label20.Text = "是否为总包人";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label40.Location = new System.Drawing.Point(541, 34);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(54, 36);
            this.label40.TabIndex = 9;
            this.label40.Text = "是否为分包人";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PayerName
            // 
            this.PayerName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.PayerName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.PayerName.DisplayMember = "FKFMC";
            this.PayerName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PayerName.FormattingEnabled = true;
            this.PayerName.Location = new System.Drawing.Point(82, 7);
            this.PayerName.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.PayerName.MaxLength = 40;
            this.PayerName.Name = "txtFKFMC";
            this.PayerName.Size = new System.Drawing.Size(141, 20);
            this.PayerName.TabIndex = 10;
            // 
            // ConstructionInvoiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.Controls.Add(this.panel1);
            this.Name = "UcJZYXB";
            this.Size = new System.Drawing.Size(701, 285);
            this.Load += new System.EventHandler(this.ConstructionInvoiceControl_Load);
            this.panel1.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        public System.Windows.Forms.ComboBox txtSFFBR;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.ComboBox IsGeneralContractor;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox PayerTaxId;
        public System.Windows.Forms.TextBox PayeeName;
        public System.Windows.Forms.TextBox PayeeTaxId;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.TextBox FirstProjectName;
        public System.Windows.Forms.TextBox FirstProjectCode;
        public System.Windows.Forms.TextBox FirstSettlementItem;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox SecondProjectName;
        public System.Windows.Forms.TextBox SecondProjectCode;
        public System.Windows.Forms.TextBox SecondSettlementItem;
        public System.Windows.Forms.TextBox FirstTaxVoucherNo;
        public DevExpress.XtraEditors.TextEdit txt1JE;
        private System.Windows.Forms.Panel panel8;
        public System.Windows.Forms.TextBox UpperCaseTotal;
        public System.Windows.Forms.TextBox TotalAmount;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.TextBox txtFPLY;
        private System.Windows.Forms.Label label36;
        public System.Windows.Forms.TextBox Remark;
        private System.Windows.Forms.Label label35;
        public DevExpress.XtraEditors.TextEdit txt0JE;
        public System.Windows.Forms.ComboBox PayerName;
    }
}
