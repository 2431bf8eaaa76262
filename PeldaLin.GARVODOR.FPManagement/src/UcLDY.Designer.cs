namespace PeldaLin.GARVODOR.FPManagement
{
    partial class UcLDY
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

        /// <summary>
        /// 设计器支持所需的方法。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt2DJ = new DevExpress.XtraEditors.TextEdit();
            this.txtDJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2TS = new DevExpress.XtraEditors.TextEdit();
            this.txtTS = new DevExpress.XtraEditors.TextEdit();
            this.txt2RS = new DevExpress.XtraEditors.TextEdit();
            this.txtRS = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txtQSSJ = new DevExpress.XtraEditors.TextEdit();
            this.txtJZSJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2QSSJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2JZSJ = new DevExpress.XtraEditors.TextEdit();
            this.txtJE = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtXH = new System.Windows.Forms.TextBox();
            this.txt2XH = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2TS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2RS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQSSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJZSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2QSSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JZSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(680, 150);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(98, 100);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 24;
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(500, 122);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(107, 21);
            this.txtFPJE.TabIndex = 26;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(98, 124);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(294, 21);
            this.txtUPFPJE.TabIndex = 25;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(412, 127);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 12);
            this.label15.TabIndex = 50;
            this.label15.Text = "金额（小写）：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(4, 127);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 12);
            this.label16.TabIndex = 49;
            this.label16.Text = "金额（大写）：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(28, 105);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 48;
            this.label17.Text = "缴款方式：";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 276F));
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtDJ, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2TS, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtTS, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt2RS, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtRS, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label19, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label22, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label25, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtQSSJ, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtJZSJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt2QSSJ, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2JZSJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtJE, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.label23, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtXH, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt2XH, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 19F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(680, 81);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.Enabled = false;
            this.txt2DJ.Location = new System.Drawing.Point(439, 55);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2DJ.Properties.Mask.EditMask = "n";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2DJ.Size = new System.Drawing.Size(64, 23);
            this.txt2DJ.TabIndex = 22;
            this.txt2DJ.EditValueChanged += new System.EventHandler(this.TextBox2_EditValueChanged);
            // 
            // txtDJ
            // 
            this.txtDJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDJ.EditValue = "0.00";
            this.txtDJ.Location = new System.Drawing.Point(439, 27);
            this.txtDJ.Name = "txtDJ";
            this.txtDJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDJ.Properties.Mask.EditMask = "n";
            this.txtDJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDJ.Size = new System.Drawing.Size(64, 23);
            this.txtDJ.TabIndex = 15;
            this.txtDJ.EditValueChanged += new System.EventHandler(this.TextBox_EditValueChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Location = new System.Drawing.Point(510, 55);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt2JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JE.Properties.Mask.EditMask = "n";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.ReadOnly = true;
            this.txt2JE.Size = new System.Drawing.Size(162, 23);
            this.txt2JE.TabIndex = 23;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.txtJE_EditValueChanged);
            // 
            // txt2TS
            // 
            this.txt2TS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2TS.EditValue = "";
            this.txt2TS.Enabled = false;
            this.txt2TS.Location = new System.Drawing.Point(379, 55);
            this.txt2TS.Name = "txt2TS";
            this.txt2TS.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2TS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2TS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2TS.Properties.Mask.EditMask = "#########0.0";
            this.txt2TS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2TS.Size = new System.Drawing.Size(53, 23);
            this.txt2TS.TabIndex = 21;
            this.txt2TS.EditValueChanged += new System.EventHandler(this.TextBox2_EditValueChanged);
            // 
            // txtTS
            // 
            this.txtTS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTS.EditValue = "0.0";
            this.txtTS.Location = new System.Drawing.Point(379, 27);
            this.txtTS.Name = "txtTS";
            this.txtTS.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtTS.Properties.Mask.EditMask = "#########0.0";
            this.txtTS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTS.Size = new System.Drawing.Size(53, 23);
            this.txtTS.TabIndex = 14;
            this.txtTS.EditValueChanged += new System.EventHandler(this.TextBox_EditValueChanged);
            // 
            // txt2RS
            // 
            this.txt2RS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2RS.EditValue = "0";
            this.txt2RS.Location = new System.Drawing.Point(115, 55);
            this.txt2RS.Name = "txt2RS";
            this.txt2RS.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2RS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2RS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2RS.Properties.DisplayFormat.FormatString = "n";
            this.txt2RS.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt2RS.Properties.EditFormat.FormatString = "n";
            this.txt2RS.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt2RS.Properties.Mask.EditMask = "#########0";
            this.txt2RS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2RS.Size = new System.Drawing.Size(47, 23);
            this.txt2RS.TabIndex = 18;
            this.txt2RS.EditValueChanged += new System.EventHandler(this.txt2RS_EditValueChanged);
            // 
            // txtRS
            // 
            this.txtRS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRS.EditValue = "0";
            this.txtRS.Location = new System.Drawing.Point(115, 27);
            this.txtRS.Name = "txtRS";
            this.txtRS.Properties.Appearance.Options.UseTextOptions = true;
            this.txtRS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtRS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtRS.Properties.Mask.EditMask = "########0";
            this.txtRS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtRS.Size = new System.Drawing.Size(47, 23);
            this.txtRS.TabIndex = 11;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(169, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(99, 22);
            this.label19.TabIndex = 0;
            this.label19.Text = "起始时间";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(275, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(97, 22);
            this.label20.TabIndex = 1;
            this.label20.Text = "截止时间";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(379, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 22);
            this.label21.TabIndex = 2;
            this.label21.Text = "天数";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(439, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(64, 22);
            this.label22.TabIndex = 3;
            this.label22.Text = "单价";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(4, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(104, 22);
            this.label24.TabIndex = 5;
            this.label24.Text = "服务项目";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(115, 1);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 22);
            this.label25.TabIndex = 6;
            this.label25.Text = "人数";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtQSSJ
            // 
            this.txtQSSJ.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtQSSJ.EditValue = "";
            this.txtQSSJ.Location = new System.Drawing.Point(169, 27);
            this.txtQSSJ.Name = "txtQSSJ";
            this.txtQSSJ.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtQSSJ.Properties.Appearance.Options.UseBackColor = true;
            this.txtQSSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtQSSJ.Properties.DisplayFormat.FormatString = "d";
            this.txtQSSJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtQSSJ.Properties.EditFormat.FormatString = "d";
            this.txtQSSJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtQSSJ.Properties.Mask.EditMask = "d";
            this.txtQSSJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtQSSJ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQSSJ.Size = new System.Drawing.Size(99, 23);
            this.txtQSSJ.TabIndex = 12;
            this.txtQSSJ.EditValueChanged += new System.EventHandler(this.txtTime_EditValueChanged);
            this.txtQSSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQSSJ_KeyPress);
            // 
            // txtJZSJ
            // 
            this.txtJZSJ.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtJZSJ.EditValue = "";
            this.txtJZSJ.Location = new System.Drawing.Point(275, 27);
            this.txtJZSJ.Name = "txtJZSJ";
            this.txtJZSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtJZSJ.Properties.DisplayFormat.FormatString = "d";
            this.txtJZSJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtJZSJ.Properties.EditFormat.FormatString = "d";
            this.txtJZSJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtJZSJ.Properties.Mask.EditMask = "d";
            this.txtJZSJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtJZSJ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtJZSJ.Size = new System.Drawing.Size(97, 23);
            this.txtJZSJ.TabIndex = 13;
            this.txtJZSJ.EditValueChanged += new System.EventHandler(this.txtTime_EditValueChanged);
            this.txtJZSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQSSJ_KeyPress);
            // 
            // txt2QSSJ
            // 
            this.txt2QSSJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2QSSJ.EditValue = "";
            this.txt2QSSJ.Enabled = false;
            this.txt2QSSJ.Location = new System.Drawing.Point(169, 55);
            this.txt2QSSJ.Name = "txt2QSSJ";
            this.txt2QSSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2QSSJ.Properties.DisplayFormat.FormatString = "d";
            this.txt2QSSJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt2QSSJ.Properties.EditFormat.FormatString = "d";
            this.txt2QSSJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt2QSSJ.Properties.Mask.EditMask = "d";
            this.txt2QSSJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt2QSSJ.Size = new System.Drawing.Size(99, 23);
            this.txt2QSSJ.TabIndex = 19;
            this.txt2QSSJ.EditValueChanged += new System.EventHandler(this.txtTime_EditValueChanged);
            this.txt2QSSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQSSJ_KeyPress);
            // 
            // txt2JZSJ
            // 
            this.txt2JZSJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JZSJ.EditValue = "";
            this.txt2JZSJ.Enabled = false;
            this.txt2JZSJ.Location = new System.Drawing.Point(275, 55);
            this.txt2JZSJ.Name = "txt2JZSJ";
            this.txt2JZSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JZSJ.Properties.DisplayFormat.FormatString = "d";
            this.txt2JZSJ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt2JZSJ.Properties.EditFormat.FormatString = "d";
            this.txt2JZSJ.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txt2JZSJ.Properties.Mask.EditMask = "d";
            this.txt2JZSJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txt2JZSJ.Size = new System.Drawing.Size(97, 23);
            this.txt2JZSJ.TabIndex = 20;
            this.txt2JZSJ.EditValueChanged += new System.EventHandler(this.txtTime_EditValueChanged);
            this.txt2JZSJ.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQSSJ_KeyPress);
            // 
            // txtJE
            // 
            this.txtJE.EditValue = "0.00";
            this.txtJE.Location = new System.Drawing.Point(510, 27);
            this.txtJE.Name = "txtJE";
            this.txtJE.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtJE.Properties.Appearance.Options.UseBackColor = true;
            this.txtJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txtJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtJE.Properties.Mask.EditMask = "n";
            this.txtJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtJE.Properties.ReadOnly = true;
            this.txtJE.Size = new System.Drawing.Size(162, 23);
            this.txtJE.TabIndex = 16;
            this.txtJE.EditValueChanged += new System.EventHandler(this.txtJE_EditValueChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(510, 1);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(162, 22);
            this.label23.TabIndex = 4;
            this.label23.Text = "金额";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtXH
            // 
            this.txtXH.BackColor = System.Drawing.Color.White;
            this.txtXH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtXH.Location = new System.Drawing.Point(4, 27);
            this.txtXH.MaxLength = 10;
            this.txtXH.Name = "txtXH";
            this.txtXH.Size = new System.Drawing.Size(104, 21);
            this.txtXH.TabIndex = 10;
            this.txtXH.Text = "1";
            this.txtXH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt2XH
            // 
            this.txt2XH.BackColor = System.Drawing.Color.White;
            this.txt2XH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2XH.Enabled = false;
            this.txt2XH.Location = new System.Drawing.Point(4, 55);
            this.txt2XH.MaxLength = 10;
            this.txt2XH.Name = "txt2XH";
            this.txt2XH.Size = new System.Drawing.Size(104, 21);
            this.txt2XH.TabIndex = 17;
            this.txt2XH.Text = "2";
            this.txt2XH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // UcLDY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcLDY";
            this.Size = new System.Drawing.Size(680, 150);
            this.Load += new System.EventHandler(this.UcLDY_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2TS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2RS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQSSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJZSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2QSSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JZSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit txt2DJ;
        private DevExpress.XtraEditors.TextEdit txtDJ;
        private DevExpress.XtraEditors.TextEdit txtJE;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        private DevExpress.XtraEditors.TextEdit txt2TS;
        private DevExpress.XtraEditors.TextEdit txtTS;
        private DevExpress.XtraEditors.TextEdit txt2RS;
        private DevExpress.XtraEditors.TextEdit txtRS;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtXH;
        private DevExpress.XtraEditors.TextEdit txtQSSJ;
        private DevExpress.XtraEditors.TextEdit txtJZSJ;
        private System.Windows.Forms.TextBox txt2XH;
        private DevExpress.XtraEditors.TextEdit txt2QSSJ;
        private DevExpress.XtraEditors.TextEdit txt2JZSJ;
        public System.Windows.Forms.TextBox txtFPJE;
        public System.Windows.Forms.TextBox txtUPFPJE;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Label label16;
        public System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
    }
}
