namespace PeldaLin.GARVODOR.FPManagement
{
    partial class UcZXBY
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txt0XM = new System.Windows.Forms.TextBox();
            this.txt0ZYDD = new System.Windows.Forms.TextBox();
            this.txt0HWMC = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt0JL = new System.Windows.Forms.TextBox();
            this.txt1XM = new System.Windows.Forms.TextBox();
            this.txt1ZYDD = new System.Windows.Forms.TextBox();
            this.txt1HWMC = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt1JL = new System.Windows.Forms.TextBox();
            this.txt2XM = new System.Windows.Forms.TextBox();
            this.txt2ZYDD = new System.Windows.Forms.TextBox();
            this.txt2HWMC = new System.Windows.Forms.TextBox();
            this.txt2DW = new System.Windows.Forms.TextBox();
            this.txt2JL = new System.Windows.Forms.TextBox();
            this.txt3XM = new System.Windows.Forms.TextBox();
            this.txt3ZYDD = new System.Windows.Forms.TextBox();
            this.txt3HWMC = new System.Windows.Forms.TextBox();
            this.txt3DW = new System.Windows.Forms.TextBox();
            this.txt3JL = new System.Windows.Forms.TextBox();
            this.txt0JFSL = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JFSL = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2JFSL = new DevExpress.XtraEditors.TextEdit();
            this.txt2DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txt3JFSL = new DevExpress.XtraEditors.TextEdit();
            this.txt3DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt3JE = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JFSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JFSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JFSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JFSL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 208);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(108, 152);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 42;
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(545, 175);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(109, 21);
            this.txtFPJE.TabIndex = 61;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(108, 175);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(243, 21);
            this.txtUPFPJE.TabIndex = 60;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(455, 179);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 18;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(18, 179);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 17;
            this.label23.Text = "金额（大写）：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(42, 156);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 16;
            this.label22.Text = "缴款方式：";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.67626F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.32374F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label14, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0ZYDD, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0HWMC, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0JL, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1ZYDD, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1HWMC, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1JL, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2XM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2ZYDD, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2HWMC, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DW, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2JL, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3XM, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3ZYDD, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3HWMC, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3DW, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3JL, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt0JFSL, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1JFSL, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2JFSL, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 7, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3JFSL, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3DJ, 6, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3JE, 7, 4);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(654, 140);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(102, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "作业地点";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(184, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(98, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "货物名称";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(289, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "单位";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(350, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(57, 22);
            this.label19.TabIndex = 3;
            this.label19.Text = "距离";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(91, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(414, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 22);
            this.label14.TabIndex = 7;
            this.label14.Text = "计费数量";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(474, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(66, 22);
            this.label20.TabIndex = 8;
            this.label20.Text = "单价";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(547, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 22);
            this.label21.TabIndex = 9;
            this.label21.Text = "金额";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XM.Location = new System.Drawing.Point(4, 27);
            this.txt0XM.MaxLength = 5;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new System.Drawing.Size(91, 21);
            this.txt0XM.TabIndex = 10;
            // 
            // txt0ZYDD
            // 
            this.txt0ZYDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ZYDD.Location = new System.Drawing.Point(102, 27);
            this.txt0ZYDD.MaxLength = 5;
            this.txt0ZYDD.Name = "txt0ZYDD";
            this.txt0ZYDD.Size = new System.Drawing.Size(75, 21);
            this.txt0ZYDD.TabIndex = 11;
            // 
            // txt0HWMC
            // 
            this.txt0HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0HWMC.Location = new System.Drawing.Point(184, 27);
            this.txt0HWMC.MaxLength = 5;
            this.txt0HWMC.Name = "txt0HWMC";
            this.txt0HWMC.Size = new System.Drawing.Size(98, 21);
            this.txt0HWMC.TabIndex = 12;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Location = new System.Drawing.Point(289, 27);
            this.txt0DW.MaxLength = 8;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(54, 21);
            this.txt0DW.TabIndex = 13;
            // 
            // txt0JL
            // 
            this.txt0JL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JL.Location = new System.Drawing.Point(350, 27);
            this.txt0JL.MaxLength = 8;
            this.txt0JL.Name = "txt0JL";
            this.txt0JL.Size = new System.Drawing.Size(57, 21);
            this.txt0JL.TabIndex = 14;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1XM.Location = new System.Drawing.Point(4, 56);
            this.txt1XM.MaxLength = 5;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new System.Drawing.Size(91, 21);
            this.txt1XM.TabIndex = 18;
            // 
            // txt1ZYDD
            // 
            this.txt1ZYDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1ZYDD.Location = new System.Drawing.Point(102, 56);
            this.txt1ZYDD.MaxLength = 5;
            this.txt1ZYDD.Name = "txt1ZYDD";
            this.txt1ZYDD.Size = new System.Drawing.Size(75, 21);
            this.txt1ZYDD.TabIndex = 19;
            // 
            // txt1HWMC
            // 
            this.txt1HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1HWMC.Location = new System.Drawing.Point(184, 56);
            this.txt1HWMC.MaxLength = 5;
            this.txt1HWMC.Name = "txt1HWMC";
            this.txt1HWMC.Size = new System.Drawing.Size(98, 21);
            this.txt1HWMC.TabIndex = 20;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Location = new System.Drawing.Point(289, 56);
            this.txt1DW.MaxLength = 8;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(54, 21);
            this.txt1DW.TabIndex = 21;
            // 
            // txt1JL
            // 
            this.txt1JL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JL.Location = new System.Drawing.Point(350, 56);
            this.txt1JL.MaxLength = 8;
            this.txt1JL.Name = "txt1JL";
            this.txt1JL.Size = new System.Drawing.Size(57, 21);
            this.txt1JL.TabIndex = 22;
            // 
            // txt2XM
            // 
            this.txt2XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2XM.Location = new System.Drawing.Point(4, 85);
            this.txt2XM.MaxLength = 5;
            this.txt2XM.Name = "txt2XM";
            this.txt2XM.Size = new System.Drawing.Size(91, 21);
            this.txt2XM.TabIndex = 26;
            // 
            // txt2ZYDD
            // 
            this.txt2ZYDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2ZYDD.Location = new System.Drawing.Point(102, 85);
            this.txt2ZYDD.MaxLength = 5;
            this.txt2ZYDD.Name = "txt2ZYDD";
            this.txt2ZYDD.Size = new System.Drawing.Size(75, 21);
            this.txt2ZYDD.TabIndex = 27;
            // 
            // txt2HWMC
            // 
            this.txt2HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2HWMC.Location = new System.Drawing.Point(184, 85);
            this.txt2HWMC.MaxLength = 5;
            this.txt2HWMC.Name = "txt2HWMC";
            this.txt2HWMC.Size = new System.Drawing.Size(98, 21);
            this.txt2HWMC.TabIndex = 28;
            // 
            // txt2DW
            // 
            this.txt2DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DW.Location = new System.Drawing.Point(289, 85);
            this.txt2DW.MaxLength = 8;
            this.txt2DW.Name = "txt2DW";
            this.txt2DW.Size = new System.Drawing.Size(54, 21);
            this.txt2DW.TabIndex = 29;
            // 
            // txt2JL
            // 
            this.txt2JL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JL.Location = new System.Drawing.Point(350, 85);
            this.txt2JL.MaxLength = 8;
            this.txt2JL.Name = "txt2JL";
            this.txt2JL.Size = new System.Drawing.Size(57, 21);
            this.txt2JL.TabIndex = 30;
            // 
            // txt3XM
            // 
            this.txt3XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3XM.Location = new System.Drawing.Point(4, 114);
            this.txt3XM.MaxLength = 5;
            this.txt3XM.Name = "txt3XM";
            this.txt3XM.Size = new System.Drawing.Size(91, 21);
            this.txt3XM.TabIndex = 34;
            // 
            // txt3ZYDD
            // 
            this.txt3ZYDD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3ZYDD.Location = new System.Drawing.Point(102, 114);
            this.txt3ZYDD.MaxLength = 5;
            this.txt3ZYDD.Name = "txt3ZYDD";
            this.txt3ZYDD.Size = new System.Drawing.Size(75, 21);
            this.txt3ZYDD.TabIndex = 35;
            // 
            // txt3HWMC
            // 
            this.txt3HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3HWMC.Location = new System.Drawing.Point(184, 114);
            this.txt3HWMC.MaxLength = 5;
            this.txt3HWMC.Name = "txt3HWMC";
            this.txt3HWMC.Size = new System.Drawing.Size(98, 21);
            this.txt3HWMC.TabIndex = 36;
            // 
            // txt3DW
            // 
            this.txt3DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3DW.Location = new System.Drawing.Point(289, 114);
            this.txt3DW.MaxLength = 8;
            this.txt3DW.Name = "txt3DW";
            this.txt3DW.Size = new System.Drawing.Size(54, 21);
            this.txt3DW.TabIndex = 37;
            // 
            // txt3JL
            // 
            this.txt3JL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3JL.Location = new System.Drawing.Point(350, 114);
            this.txt3JL.MaxLength = 8;
            this.txt3JL.Name = "txt3JL";
            this.txt3JL.Size = new System.Drawing.Size(57, 21);
            this.txt3JL.TabIndex = 38;
            // 
            // txt0JFSL
            // 
            this.txt0JFSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JFSL.EditValue = "0.00";
            this.txt0JFSL.Location = new System.Drawing.Point(414, 27);
            this.txt0JFSL.Name = "txt0JFSL";
            this.txt0JFSL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JFSL.Properties.Appearance.Options.UseFont = true;
            this.txt0JFSL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JFSL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JFSL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JFSL.Properties.Mask.EditMask = "#############0.00";
            this.txt0JFSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JFSL.Properties.MaxLength = 16;
            this.txt0JFSL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JFSL.Size = new System.Drawing.Size(53, 22);
            this.txt0JFSL.TabIndex = 15;
            this.txt0JFSL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.00";
            this.txt0DJ.Location = new System.Drawing.Point(474, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.Properties.MaxLength = 16;
            this.txt0DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0DJ.Size = new System.Drawing.Size(66, 22);
            this.txt0DJ.TabIndex = 16;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(547, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.Properties.ReadOnly = true;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(103, 22);
            this.txt0JE.TabIndex = 17;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JFSL
            // 
            this.txt1JFSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JFSL.EditValue = "";
            this.txt1JFSL.Location = new System.Drawing.Point(414, 56);
            this.txt1JFSL.Name = "txt1JFSL";
            this.txt1JFSL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JFSL.Properties.Appearance.Options.UseFont = true;
            this.txt1JFSL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JFSL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JFSL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JFSL.Properties.Mask.EditMask = "#############0.00";
            this.txt1JFSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JFSL.Properties.MaxLength = 16;
            this.txt1JFSL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JFSL.Size = new System.Drawing.Size(53, 22);
            this.txt1JFSL.TabIndex = 23;
            this.txt1JFSL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.EditValue = "";
            this.txt1DJ.Location = new System.Drawing.Point(474, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.Properties.MaxLength = 16;
            this.txt1DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1DJ.Size = new System.Drawing.Size(66, 22);
            this.txt1DJ.TabIndex = 24;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(547, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(103, 22);
            this.txt1JE.TabIndex = 25;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JFSL
            // 
            this.txt2JFSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JFSL.EditValue = "";
            this.txt2JFSL.Location = new System.Drawing.Point(414, 85);
            this.txt2JFSL.Name = "txt2JFSL";
            this.txt2JFSL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2JFSL.Properties.Appearance.Options.UseFont = true;
            this.txt2JFSL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JFSL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JFSL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JFSL.Properties.Mask.EditMask = "#############0.00";
            this.txt2JFSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JFSL.Properties.MaxLength = 16;
            this.txt2JFSL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JFSL.Size = new System.Drawing.Size(53, 22);
            this.txt2JFSL.TabIndex = 31;
            this.txt2JFSL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.EditValue = "";
            this.txt2DJ.Location = new System.Drawing.Point(474, 85);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2DJ.Properties.Appearance.Options.UseFont = true;
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2DJ.Properties.MaxLength = 16;
            this.txt2DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2DJ.Size = new System.Drawing.Size(66, 22);
            this.txt2DJ.TabIndex = 32;
            this.txt2DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.EditValue = "";
            this.txt2JE.Location = new System.Drawing.Point(547, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.MaxLength = 16;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(103, 22);
            this.txt2JE.TabIndex = 33;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3JFSL
            // 
            this.txt3JFSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3JFSL.EditValue = "";
            this.txt3JFSL.Location = new System.Drawing.Point(414, 114);
            this.txt3JFSL.Name = "txt3JFSL";
            this.txt3JFSL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3JFSL.Properties.Appearance.Options.UseFont = true;
            this.txt3JFSL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3JFSL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3JFSL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3JFSL.Properties.Mask.EditMask = "#############0.00";
            this.txt3JFSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3JFSL.Properties.MaxLength = 16;
            this.txt3JFSL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3JFSL.Size = new System.Drawing.Size(53, 22);
            this.txt3JFSL.TabIndex = 39;
            this.txt3JFSL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3DJ
            // 
            this.txt3DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3DJ.EditValue = "";
            this.txt3DJ.Location = new System.Drawing.Point(474, 114);
            this.txt3DJ.Name = "txt3DJ";
            this.txt3DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3DJ.Properties.Appearance.Options.UseFont = true;
            this.txt3DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3DJ.Properties.Mask.EditMask = "#############0.00";
            this.txt3DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3DJ.Properties.MaxLength = 16;
            this.txt3DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3DJ.Size = new System.Drawing.Size(66, 22);
            this.txt3DJ.TabIndex = 40;
            this.txt3DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3JE
            // 
            this.txt3JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3JE.EditValue = "";
            this.txt3JE.Location = new System.Drawing.Point(547, 114);
            this.txt3JE.Name = "txt3JE";
            this.txt3JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3JE.Properties.Appearance.Options.UseFont = true;
            this.txt3JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3JE.Properties.Mask.EditMask = "#############0.00";
            this.txt3JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3JE.Properties.MaxLength = 16;
            this.txt3JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3JE.Size = new System.Drawing.Size(103, 22);
            this.txt3JE.TabIndex = 41;
            this.txt3JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // UcZXBY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcZXBY";
            this.Size = new System.Drawing.Size(657, 208);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JFSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JFSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JFSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JFSL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        public System.Windows.Forms.TextBox txtFPJE;
        public System.Windows.Forms.TextBox txtUPFPJE;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txt0XM;
        private System.Windows.Forms.TextBox txt0ZYDD;
        private System.Windows.Forms.TextBox txt0HWMC;
        private System.Windows.Forms.TextBox txt0DW;
        private System.Windows.Forms.TextBox txt0JL;
        private System.Windows.Forms.TextBox txt1XM;
        private System.Windows.Forms.TextBox txt1ZYDD;
        private System.Windows.Forms.TextBox txt1HWMC;
        private System.Windows.Forms.TextBox txt1DW;
        private System.Windows.Forms.TextBox txt1JL;
        private System.Windows.Forms.TextBox txt2XM;
        private System.Windows.Forms.TextBox txt2ZYDD;
        private System.Windows.Forms.TextBox txt2HWMC;
        private System.Windows.Forms.TextBox txt2DW;
        private System.Windows.Forms.TextBox txt2JL;
        private System.Windows.Forms.TextBox txt3XM;
        private System.Windows.Forms.TextBox txt3ZYDD;
        private System.Windows.Forms.TextBox txt3HWMC;
        private System.Windows.Forms.TextBox txt3DW;
        private System.Windows.Forms.TextBox txt3JL;
        private DevExpress.XtraEditors.TextEdit txt0JFSL;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt1JFSL;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.TextEdit txt2JFSL;
        private DevExpress.XtraEditors.TextEdit txt2DJ;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        private DevExpress.XtraEditors.TextEdit txt3JFSL;
        private DevExpress.XtraEditors.TextEdit txt3DJ;
        private DevExpress.XtraEditors.TextEdit txt3JE;
    }
}
