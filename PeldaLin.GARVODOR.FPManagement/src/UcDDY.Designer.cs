namespace PeldaLin.GARVODOR.FPManagement
{
    partial class UcDDY
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSDRQ = new DevExpress.XtraEditors.TextEdit();
            this.txtDDRQ = new DevExpress.XtraEditors.TextEdit();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtDWMC = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt0DPHM = new System.Windows.Forms.TextBox();
            this.txt1DPHM = new System.Windows.Forms.TextBox();
            this.txt2DPHM = new System.Windows.Forms.TextBox();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt0DQ = new System.Windows.Forms.TextBox();
            this.txt1DQ = new System.Windows.Forms.TextBox();
            this.txt2DQ = new System.Windows.Forms.TextBox();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0SFBZ = new DevExpress.XtraEditors.TextEdit();
            this.txt1SFBZ = new DevExpress.XtraEditors.TextEdit();
            this.txt2SFBZ = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSDRQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDDRQ.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SFBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SFBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SFBZ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtSDRQ);
            this.panel1.Controls.Add(this.txtDDRQ);
            this.panel1.Controls.Add(this.txtBZ);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.txtDWMC);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 231);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(104, 180);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 28;
            // 
            // txtSDRQ
            // 
            this.txtSDRQ.EditValue = "";
            this.txtSDRQ.Location = new System.Drawing.Point(385, 32);
            this.txtSDRQ.Name = "txtSDRQ";
            this.txtSDRQ.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtSDRQ.Properties.Appearance.Options.UseBackColor = true;
            this.txtSDRQ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSDRQ.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtSDRQ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtSDRQ.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtSDRQ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtSDRQ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSDRQ.Size = new System.Drawing.Size(128, 23);
            this.txtSDRQ.TabIndex = 12;
            this.txtSDRQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDDRQ_KeyPress);
            // 
            // txtDDRQ
            // 
            this.txtDDRQ.EditValue = "";
            this.txtDDRQ.Location = new System.Drawing.Point(77, 33);
            this.txtDDRQ.Name = "txtDDRQ";
            this.txtDDRQ.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtDDRQ.Properties.Appearance.Options.UseBackColor = true;
            this.txtDDRQ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDDRQ.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtDDRQ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtDDRQ.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtDDRQ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtDDRQ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDDRQ.Size = new System.Drawing.Size(128, 23);
            this.txtDDRQ.TabIndex = 11;
            this.txtDDRQ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDDRQ_KeyPress);
            // 
            // txtBZ
            // 
            this.txtBZ.Location = new System.Drawing.Point(316, 180);
            this.txtBZ.MaxLength = 30;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(337, 21);
            this.txtBZ.TabIndex = 29;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(276, 184);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 66;
            this.label25.Text = "备注：";
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Enabled = false;
            this.txtFPJE.Location = new System.Drawing.Point(506, 204);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.Size = new System.Drawing.Size(147, 21);
            this.txtFPJE.TabIndex = 65;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Enabled = false;
            this.txtUPFPJE.Location = new System.Drawing.Point(104, 204);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.Size = new System.Drawing.Size(294, 21);
            this.txtUPFPJE.TabIndex = 64;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(418, 206);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 62;
            this.label1.Text = "金额（小写）：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 206);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 61;
            this.label2.Text = "金额（大写）：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 60;
            this.label3.Text = "缴款方式：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(314, 38);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 46;
            this.label21.Text = "赎当日期：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 38);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 45;
            this.label20.Text = "典当日期：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDWMC
            // 
            this.txtDWMC.Location = new System.Drawing.Point(77, 10);
            this.txtDWMC.MaxLength = 40;
            this.txtDWMC.Name = "txtDWMC";
            this.txtDWMC.Size = new System.Drawing.Size(249, 21);
            this.txtDWMC.TabIndex = 10;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.49403F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.50597F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 173F));
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0DPHM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1DPHM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2DPHM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DQ, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1DQ, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2DQ, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0SFBZ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SFBZ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2SFBZ, 3, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 56);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(657, 108);
            this.tableLayoutPanel2.TabIndex = 13;
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.EditValue = "";
            this.txt2JE.Location = new System.Drawing.Point(485, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.MaxLength = 16;
            this.txt2JE.Size = new System.Drawing.Size(168, 22);
            this.txt2JE.TabIndex = 27;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(485, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.Size = new System.Drawing.Size(168, 22);
            this.txt1JE.TabIndex = 22;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(150, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(154, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "当期";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(311, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "当价";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(403, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "收费标准";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(485, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(168, 22);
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
            this.label15.Size = new System.Drawing.Size(139, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "当票号码";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0DPHM
            // 
            this.txt0DPHM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DPHM.Location = new System.Drawing.Point(4, 27);
            this.txt0DPHM.MaxLength = 12;
            this.txt0DPHM.Name = "txt0DPHM";
            this.txt0DPHM.Size = new System.Drawing.Size(139, 21);
            this.txt0DPHM.TabIndex = 13;
            // 
            // txt1DPHM
            // 
            this.txt1DPHM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DPHM.Location = new System.Drawing.Point(4, 56);
            this.txt1DPHM.MaxLength = 12;
            this.txt1DPHM.Name = "txt1DPHM";
            this.txt1DPHM.Size = new System.Drawing.Size(139, 21);
            this.txt1DPHM.TabIndex = 18;
            // 
            // txt2DPHM
            // 
            this.txt2DPHM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DPHM.Location = new System.Drawing.Point(4, 85);
            this.txt2DPHM.MaxLength = 12;
            this.txt2DPHM.Name = "txt2DPHM";
            this.txt2DPHM.Size = new System.Drawing.Size(139, 21);
            this.txt2DPHM.TabIndex = 23;
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "";
            this.txt0JE.Location = new System.Drawing.Point(485, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.Size = new System.Drawing.Size(168, 22);
            this.txt0JE.TabIndex = 17;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0DQ
            // 
            this.txt0DQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DQ.Location = new System.Drawing.Point(150, 27);
            this.txt0DQ.MaxLength = 12;
            this.txt0DQ.Name = "txt0DQ";
            this.txt0DQ.Size = new System.Drawing.Size(154, 21);
            this.txt0DQ.TabIndex = 14;
            // 
            // txt1DQ
            // 
            this.txt1DQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DQ.Location = new System.Drawing.Point(150, 56);
            this.txt1DQ.MaxLength = 12;
            this.txt1DQ.Name = "txt1DQ";
            this.txt1DQ.Size = new System.Drawing.Size(154, 21);
            this.txt1DQ.TabIndex = 19;
            // 
            // txt2DQ
            // 
            this.txt2DQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DQ.Location = new System.Drawing.Point(150, 85);
            this.txt2DQ.MaxLength = 12;
            this.txt2DQ.Name = "txt2DQ";
            this.txt2DQ.Size = new System.Drawing.Size(154, 21);
            this.txt2DQ.TabIndex = 24;
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.00";
            this.txt0DJ.Location = new System.Drawing.Point(311, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.Properties.MaxLength = 16;
            this.txt0DJ.Size = new System.Drawing.Size(85, 22);
            this.txt0DJ.TabIndex = 15;
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.Location = new System.Drawing.Point(311, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.Properties.MaxLength = 16;
            this.txt1DJ.Size = new System.Drawing.Size(85, 22);
            this.txt1DJ.TabIndex = 20;
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.Location = new System.Drawing.Point(311, 85);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2DJ.Properties.Appearance.Options.UseFont = true;
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt2DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2DJ.Properties.MaxLength = 16;
            this.txt2DJ.Size = new System.Drawing.Size(85, 22);
            this.txt2DJ.TabIndex = 25;
            // 
            // txt0SFBZ
            // 
            this.txt0SFBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SFBZ.EditValue = "0.00";
            this.txt0SFBZ.Location = new System.Drawing.Point(403, 27);
            this.txt0SFBZ.Name = "txt0SFBZ";
            this.txt0SFBZ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0SFBZ.Properties.Appearance.Options.UseFont = true;
            this.txt0SFBZ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SFBZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SFBZ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt0SFBZ.Properties.Mask.EditMask = "#############0.00";
            this.txt0SFBZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SFBZ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt0SFBZ.Properties.MaxLength = 16;
            this.txt0SFBZ.Size = new System.Drawing.Size(75, 22);
            this.txt0SFBZ.TabIndex = 16;
            // 
            // txt1SFBZ
            // 
            this.txt1SFBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SFBZ.Location = new System.Drawing.Point(403, 56);
            this.txt1SFBZ.Name = "txt1SFBZ";
            this.txt1SFBZ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1SFBZ.Properties.Appearance.Options.UseFont = true;
            this.txt1SFBZ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SFBZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SFBZ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt1SFBZ.Properties.Mask.EditMask = "#############0.00";
            this.txt1SFBZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SFBZ.Properties.MaxLength = 16;
            this.txt1SFBZ.Size = new System.Drawing.Size(75, 22);
            this.txt1SFBZ.TabIndex = 21;
            // 
            // txt2SFBZ
            // 
            this.txt2SFBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2SFBZ.Location = new System.Drawing.Point(403, 85);
            this.txt2SFBZ.Name = "txt2SFBZ";
            this.txt2SFBZ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2SFBZ.Properties.Appearance.Options.UseFont = true;
            this.txt2SFBZ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2SFBZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2SFBZ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txt2SFBZ.Properties.Mask.EditMask = "#############0.00";
            this.txt2SFBZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2SFBZ.Properties.MaxLength = 16;
            this.txt2SFBZ.Size = new System.Drawing.Size(75, 22);
            this.txt2SFBZ.TabIndex = 26;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 13);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 42;
            this.label14.Text = "当物名称：";
            // 
            // UcDDY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcDDY";
            this.Size = new System.Drawing.Size(657, 231);
            this.Load += new System.EventHandler(this.UcDDY_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSDRQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDDRQ.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SFBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SFBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SFBZ.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtDWMC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt0DPHM;
        private System.Windows.Forms.TextBox txt1DPHM;
        private System.Windows.Forms.TextBox txt2DPHM;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtFPJE;
        public System.Windows.Forms.TextBox txtUPFPJE;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit txtSDRQ;
        private DevExpress.XtraEditors.TextEdit txtDDRQ;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private System.Windows.Forms.TextBox txt0DQ;
        private System.Windows.Forms.TextBox txt1DQ;
        private System.Windows.Forms.TextBox txt2DQ;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt2DJ;
        private DevExpress.XtraEditors.TextEdit txt0SFBZ;
        private DevExpress.XtraEditors.TextEdit txt1SFBZ;
        private DevExpress.XtraEditors.TextEdit txt2SFBZ;
    }
}
