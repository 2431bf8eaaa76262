namespace PeldaLin.GARVODOR.FPManagement
{
    partial class UcNLMYTC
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
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt0PMJGG = new System.Windows.Forms.TextBox();
            this.txt0DENGJ = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1PMJGG = new System.Windows.Forms.TextBox();
            this.txt1DENGJ = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt2PMJGG = new System.Windows.Forms.TextBox();
            this.txt2DENGJ = new System.Windows.Forms.TextBox();
            this.txt2DW = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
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
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 210);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(99, 126);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 23);
            this.txtJKFS.TabIndex = 28;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(418, 159);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 15;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 159);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 14;
            this.label23.Text = "金额（大写）：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(29, 131);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "缴款方式：";
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(511, 155);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(140, 21);
            this.txtFPJE.TabIndex = 12;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(99, 155);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(303, 21);
            this.txtUPFPJE.TabIndex = 11;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.48458F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.51542F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 123F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0PMJGG, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DENGJ, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1PMJGG, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DENGJ, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2PMJGG, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DENGJ, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DW, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label11, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2SL, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 5, 3);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(651, 110);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(200, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "等级";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(283, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "单位";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(375, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(69, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "数量";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(451, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 22);
            this.label19.TabIndex = 3;
            this.label19.Text = "单价";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(189, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "品名及规格";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0PMJGG
            // 
            this.txt0PMJGG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0PMJGG.Location = new System.Drawing.Point(4, 27);
            this.txt0PMJGG.MaxLength = 40;
            this.txt0PMJGG.Name = "txt0PMJGG";
            this.txt0PMJGG.Size = new System.Drawing.Size(189, 21);
            this.txt0PMJGG.TabIndex = 10;
            // 
            // txt0DENGJ
            // 
            this.txt0DENGJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DENGJ.Location = new System.Drawing.Point(200, 27);
            this.txt0DENGJ.MaxLength = 10;
            this.txt0DENGJ.Name = "txt0DENGJ";
            this.txt0DENGJ.Size = new System.Drawing.Size(76, 21);
            this.txt0DENGJ.TabIndex = 11;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Location = new System.Drawing.Point(283, 27);
            this.txt0DW.MaxLength = 10;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(85, 21);
            this.txt0DW.TabIndex = 12;
            // 
            // txt1PMJGG
            // 
            this.txt1PMJGG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1PMJGG.Location = new System.Drawing.Point(4, 56);
            this.txt1PMJGG.MaxLength = 40;
            this.txt1PMJGG.Name = "txt1PMJGG";
            this.txt1PMJGG.Size = new System.Drawing.Size(189, 21);
            this.txt1PMJGG.TabIndex = 16;
            // 
            // txt1DENGJ
            // 
            this.txt1DENGJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DENGJ.Location = new System.Drawing.Point(200, 56);
            this.txt1DENGJ.MaxLength = 10;
            this.txt1DENGJ.Name = "txt1DENGJ";
            this.txt1DENGJ.Size = new System.Drawing.Size(76, 21);
            this.txt1DENGJ.TabIndex = 17;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Location = new System.Drawing.Point(283, 56);
            this.txt1DW.MaxLength = 10;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(85, 21);
            this.txt1DW.TabIndex = 18;
            // 
            // txt2PMJGG
            // 
            this.txt2PMJGG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2PMJGG.Location = new System.Drawing.Point(4, 85);
            this.txt2PMJGG.MaxLength = 40;
            this.txt2PMJGG.Name = "txt2PMJGG";
            this.txt2PMJGG.Size = new System.Drawing.Size(189, 21);
            this.txt2PMJGG.TabIndex = 22;
            // 
            // txt2DENGJ
            // 
            this.txt2DENGJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DENGJ.Location = new System.Drawing.Point(200, 85);
            this.txt2DENGJ.MaxLength = 10;
            this.txt2DENGJ.Name = "txt2DENGJ";
            this.txt2DENGJ.Size = new System.Drawing.Size(76, 21);
            this.txt2DENGJ.TabIndex = 23;
            // 
            // txt2DW
            // 
            this.txt2DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DW.Location = new System.Drawing.Point(283, 85);
            this.txt2DW.MaxLength = 10;
            this.txt2DW.Name = "txt2DW";
            this.txt2DW.Size = new System.Drawing.Size(85, 21);
            this.txt2DW.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label11.Location = new System.Drawing.Point(529, 1);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(118, 22);
            this.label11.TabIndex = 26;
            this.label11.Text = "金额";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.EditValue = "0.00";
            this.txt0SL.Location = new System.Drawing.Point(375, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0SL.Properties.Mask.EditMask = "#############0.00";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.Properties.MaxLength = 16;
            this.txt0SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0SL.Size = new System.Drawing.Size(69, 23);
            this.txt0SL.TabIndex = 13;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.00";
            this.txt0DJ.Location = new System.Drawing.Point(451, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.Properties.MaxLength = 16;
            this.txt0DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0DJ.Size = new System.Drawing.Size(71, 23);
            this.txt0DJ.TabIndex = 14;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(529, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(118, 23);
            this.txt0JE.TabIndex = 15;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.EditValue = "";
            this.txt1SL.Location = new System.Drawing.Point(375, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1SL.Properties.Mask.EditMask = "#############0.00";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.Properties.MaxLength = 16;
            this.txt1SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1SL.Size = new System.Drawing.Size(69, 23);
            this.txt1SL.TabIndex = 19;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.EditValue = "";
            this.txt1DJ.Location = new System.Drawing.Point(451, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.Properties.MaxLength = 16;
            this.txt1DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1DJ.Size = new System.Drawing.Size(71, 23);
            this.txt1DJ.TabIndex = 20;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(529, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(118, 23);
            this.txt1JE.TabIndex = 21;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2SL
            // 
            this.txt2SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2SL.EditValue = "";
            this.txt2SL.Location = new System.Drawing.Point(375, 85);
            this.txt2SL.Name = "txt2SL";
            this.txt2SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2SL.Properties.Mask.EditMask = "#############0.00";
            this.txt2SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2SL.Properties.MaxLength = 16;
            this.txt2SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2SL.Size = new System.Drawing.Size(69, 23);
            this.txt2SL.TabIndex = 25;
            this.txt2SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.EditValue = "";
            this.txt2DJ.Location = new System.Drawing.Point(451, 85);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2DJ.Properties.MaxLength = 16;
            this.txt2DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2DJ.Size = new System.Drawing.Size(71, 23);
            this.txt2DJ.TabIndex = 26;
            this.txt2DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.EditValue = "";
            this.txt2JE.Location = new System.Drawing.Point(529, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.MaxLength = 16;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(118, 23);
            this.txt2JE.TabIndex = 27;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // UcNLMYTC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcNLMYTC";
            this.Size = new System.Drawing.Size(657, 210);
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
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox txtFPJE;
        public System.Windows.Forms.TextBox txtUPFPJE;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt0PMJGG;
        private System.Windows.Forms.TextBox txt0DENGJ;
        private System.Windows.Forms.TextBox txt0DW;
        private System.Windows.Forms.TextBox txt1PMJGG;
        private System.Windows.Forms.TextBox txt1DENGJ;
        private System.Windows.Forms.TextBox txt1DW;
        private System.Windows.Forms.TextBox txt2PMJGG;
        private System.Windows.Forms.TextBox txt2DENGJ;
        private System.Windows.Forms.TextBox txt2DW;
        private System.Windows.Forms.Label label11;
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
