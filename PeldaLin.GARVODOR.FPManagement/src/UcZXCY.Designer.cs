namespace PeldaLin.GARVODOR.FPManagement
{
    partial class UcZXCY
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
        /// 设计器支持所需的方法 - 不要

        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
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
            this.txt0HWMC = new System.Windows.Forms.TextBox();
            this.txt0CZCH = new System.Windows.Forms.TextBox();
            this.txt0QX = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1XM = new System.Windows.Forms.TextBox();
            this.txt1HWMC = new System.Windows.Forms.TextBox();
            this.txt1CZCH = new System.Windows.Forms.TextBox();
            this.txt1QX = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt2XM = new System.Windows.Forms.TextBox();
            this.txt2HWMC = new System.Windows.Forms.TextBox();
            this.txt2CZCH = new System.Windows.Forms.TextBox();
            this.txt2QX = new System.Windows.Forms.TextBox();
            this.txt2DW = new System.Windows.Forms.TextBox();
            this.txt3XM = new System.Windows.Forms.TextBox();
            this.txt3HWMC = new System.Windows.Forms.TextBox();
            this.txt3CZCH = new System.Windows.Forms.TextBox();
            this.txt3QX = new System.Windows.Forms.TextBox();
            this.txt3DW = new System.Windows.Forms.TextBox();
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
            this.panel1.Controls.Add(this.txtBZ);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 226);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(97, 173);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 43;
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(543, 199);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(109, 21);
            this.txtFPJE.TabIndex = 22;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(97, 199);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(251, 21);
            this.txtUPFPJE.TabIndex = 21;
            // 
            // txtBZ
            // 
            this.txtBZ.Location = new System.Drawing.Point(97, 150);
            this.txtBZ.MaxLength = 40;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(454, 21);
            this.txtBZ.TabIndex = 42;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(52, 155);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 19;
            this.label25.Text = "备注：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(448, 203);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 18;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(4, 203);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 17;
            this.label23.Text = "金额（大写）：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(28, 177);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 16;
            this.label22.Text = "缴款方式：";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 39.71631F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60.28369F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 61F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label14, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0HWMC, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0CZCH, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0QX, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1HWMC, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1CZCH, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1QX, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2XM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2HWMC, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2CZCH, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2QX, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DW, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3XM, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3HWMC, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3CZCH, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3QX, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3DW, 4, 4);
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
            this.label16.Location = new System.Drawing.Point(78, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(106, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "货物名称";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(191, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(80, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "车种车号";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(278, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(50, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "去向";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(335, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(55, 22);
            this.label19.TabIndex = 3;
            this.label19.Text = "计量单位";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(397, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(63, 22);
            this.label14.TabIndex = 7;
            this.label14.Text = "计费数量";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(467, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 22);
            this.label20.TabIndex = 8;
            this.label20.Text = "单价";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(538, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(112, 22);
            this.label21.TabIndex = 9;
            this.label21.Text = "金额";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XM.Location = new System.Drawing.Point(4, 27);
            this.txt0XM.MaxLength = 4;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new System.Drawing.Size(67, 21);
            this.txt0XM.TabIndex = 10;
            // 
            // txt0HWMC
            // 
            this.txt0HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0HWMC.Location = new System.Drawing.Point(78, 27);
            this.txt0HWMC.MaxLength = 5;
            this.txt0HWMC.Name = "txt0HWMC";
            this.txt0HWMC.Size = new System.Drawing.Size(106, 21);
            this.txt0HWMC.TabIndex = 11;
            // 
            // txt0CZCH
            // 
            this.txt0CZCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CZCH.Location = new System.Drawing.Point(191, 27);
            this.txt0CZCH.MaxLength = 20;
            this.txt0CZCH.Name = "txt0CZCH";
            this.txt0CZCH.Size = new System.Drawing.Size(80, 21);
            this.txt0CZCH.TabIndex = 12;
            // 
            // txt0QX
            // 
            this.txt0QX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0QX.Location = new System.Drawing.Point(278, 27);
            this.txt0QX.MaxLength = 12;
            this.txt0QX.Name = "txt0QX";
            this.txt0QX.Size = new System.Drawing.Size(50, 21);
            this.txt0QX.TabIndex = 13;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Location = new System.Drawing.Point(335, 27);
            this.txt0DW.MaxLength = 8;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(55, 21);
            this.txt0DW.TabIndex = 14;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1XM.Location = new System.Drawing.Point(4, 56);
            this.txt1XM.MaxLength = 4;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new System.Drawing.Size(67, 21);
            this.txt1XM.TabIndex = 18;
            // 
            // txt1HWMC
            // 
            this.txt1HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1HWMC.Location = new System.Drawing.Point(78, 56);
            this.txt1HWMC.MaxLength = 5;
            this.txt1HWMC.Name = "txt1HWMC";
            this.txt1HWMC.Size = new System.Drawing.Size(106, 21);
            this.txt1HWMC.TabIndex = 19;
            // 
            // txt1CZCH
            // 
            this.txt1CZCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1CZCH.Location = new System.Drawing.Point(191, 56);
            this.txt1CZCH.MaxLength = 20;
            this.txt1CZCH.Name = "txt1CZCH";
            this.txt1CZCH.Size = new System.Drawing.Size(80, 21);
            this.txt1CZCH.TabIndex = 20;
            // 
            // txt1QX
            // 
            this.txt1QX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1QX.Location = new System.Drawing.Point(278, 56);
            this.txt1QX.MaxLength = 12;
            this.txt1QX.Name = "txt1QX";
            this.txt1QX.Size = new System.Drawing.Size(50, 21);
            this.txt1QX.TabIndex = 21;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Location = new System.Drawing.Point(335, 56);
            this.txt1DW.MaxLength = 8;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(55, 21);
            this.txt1DW.TabIndex = 22;
            // 
            // txt2XM
            // 
            this.txt2XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2XM.Location = new System.Drawing.Point(4, 85);
            this.txt2XM.MaxLength = 4;
            this.txt2XM.Name = "txt2XM";
            this.txt2XM.Size = new System.Drawing.Size(67, 21);
            this.txt2XM.TabIndex = 26;
            // 
            // txt2HWMC
            // 
            this.txt2HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2HWMC.Location = new System.Drawing.Point(78, 85);
            this.txt2HWMC.MaxLength = 5;
            this.txt2HWMC.Name = "txt2HWMC";
            this.txt2HWMC.Size = new System.Drawing.Size(106, 21);
            this.txt2HWMC.TabIndex = 27;
            // 
            // txt2CZCH
            // 
            this.txt2CZCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2CZCH.Location = new System.Drawing.Point(191, 85);
            this.txt2CZCH.MaxLength = 20;
            this.txt2CZCH.Name = "txt2CZCH";
            this.txt2CZCH.Size = new System.Drawing.Size(80, 21);
            this.txt2CZCH.TabIndex = 28;
            // 
            // txt2QX
            // 
            this.txt2QX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2QX.Location = new System.Drawing.Point(278, 85);
            this.txt2QX.MaxLength = 12;
            this.txt2QX.Name = "txt2QX";
            this.txt2QX.Size = new System.Drawing.Size(50, 21);
            this.txt2QX.TabIndex = 29;
            // 
            // txt2DW
            // 
            this.txt2DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DW.Location = new System.Drawing.Point(335, 85);
            this.txt2DW.MaxLength = 8;
            this.txt2DW.Name = "txt2DW";
            this.txt2DW.Size = new System.Drawing.Size(55, 21);
            this.txt2DW.TabIndex = 30;
            // 
            // txt3XM
            // 
            this.txt3XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3XM.Location = new System.Drawing.Point(4, 114);
            this.txt3XM.MaxLength = 4;
            this.txt3XM.Name = "txt3XM";
            this.txt3XM.Size = new System.Drawing.Size(67, 21);
            this.txt3XM.TabIndex = 34;
            // 
            // txt3HWMC
            // 
            this.txt3HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3HWMC.Location = new System.Drawing.Point(78, 114);
            this.txt3HWMC.MaxLength = 5;
            this.txt3HWMC.Name = "txt3HWMC";
            this.txt3HWMC.Size = new System.Drawing.Size(106, 21);
            this.txt3HWMC.TabIndex = 35;
            // 
            // txt3CZCH
            // 
            this.txt3CZCH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3CZCH.Location = new System.Drawing.Point(191, 114);
            this.txt3CZCH.MaxLength = 20;
            this.txt3CZCH.Name = "txt3CZCH";
            this.txt3CZCH.Size = new System.Drawing.Size(80, 21);
            this.txt3CZCH.TabIndex = 36;
            // 
            // txt3QX
            // 
            this.txt3QX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3QX.Location = new System.Drawing.Point(278, 114);
            this.txt3QX.MaxLength = 12;
            this.txt3QX.Name = "txt3QX";
            this.txt3QX.Size = new System.Drawing.Size(50, 21);
            this.txt3QX.TabIndex = 37;
            // 
            // txt3DW
            // 
            this.txt3DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3DW.Location = new System.Drawing.Point(335, 114);
            this.txt3DW.MaxLength = 8;
            this.txt3DW.Name = "txt3DW";
            this.txt3DW.Size = new System.Drawing.Size(55, 21);
            this.txt3DW.TabIndex = 38;
            // 
            // txt0JFSL
            // 
            this.txt0JFSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JFSL.EditValue = "0.000";
            this.txt0JFSL.Location = new System.Drawing.Point(397, 27);
            this.txt0JFSL.Name = "txt0JFSL";
            this.txt0JFSL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JFSL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JFSL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JFSL.Properties.Mask.EditMask = "#############0.000";
            this.txt0JFSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JFSL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JFSL.Size = new System.Drawing.Size(63, 23);
            this.txt0JFSL.TabIndex = 15;
            this.txt0JFSL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.000";
            this.txt0DJ.Location = new System.Drawing.Point(467, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.000";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0DJ.Size = new System.Drawing.Size(64, 23);
            this.txt0DJ.TabIndex = 16;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(538, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.ReadOnly = true;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(112, 23);
            this.txt0JE.TabIndex = 17;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JFSL
            // 
            this.txt1JFSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JFSL.EditValue = "";
            this.txt1JFSL.Location = new System.Drawing.Point(397, 56);
            this.txt1JFSL.Name = "txt1JFSL";
            this.txt1JFSL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JFSL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JFSL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JFSL.Properties.Mask.EditMask = "#############0.000";
            this.txt1JFSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JFSL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JFSL.Size = new System.Drawing.Size(63, 23);
            this.txt1JFSL.TabIndex = 23;
            this.txt1JFSL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.EditValue = "";
            this.txt1DJ.Location = new System.Drawing.Point(467, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.000";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1DJ.Size = new System.Drawing.Size(64, 23);
            this.txt1DJ.TabIndex = 24;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(538, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.ReadOnly = true;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(112, 23);
            this.txt1JE.TabIndex = 25;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JFSL
            // 
            this.txt2JFSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JFSL.EditValue = "";
            this.txt2JFSL.Location = new System.Drawing.Point(397, 85);
            this.txt2JFSL.Name = "txt2JFSL";
            this.txt2JFSL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JFSL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JFSL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JFSL.Properties.Mask.EditMask = "#############0.000";
            this.txt2JFSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JFSL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JFSL.Size = new System.Drawing.Size(63, 23);
            this.txt2JFSL.TabIndex = 31;
            this.txt2JFSL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.EditValue = "";
            this.txt2DJ.Location = new System.Drawing.Point(467, 85);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2DJ.Properties.Mask.EditMask = "#############0.000";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2DJ.Size = new System.Drawing.Size(64, 23);
            this.txt2DJ.TabIndex = 32;
            this.txt2DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.EditValue = "";
            this.txt2JE.Location = new System.Drawing.Point(538, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.ReadOnly = true;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(112, 23);
            this.txt2JE.TabIndex = 33;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3JFSL
            // 
            this.txt3JFSL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3JFSL.EditValue = "";
            this.txt3JFSL.Location = new System.Drawing.Point(397, 114);
            this.txt3JFSL.Name = "txt3JFSL";
            this.txt3JFSL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3JFSL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3JFSL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3JFSL.Properties.Mask.EditMask = "#############0.000";
            this.txt3JFSL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3JFSL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3JFSL.Size = new System.Drawing.Size(63, 23);
            this.txt3JFSL.TabIndex = 39;
            this.txt3JFSL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3DJ
            // 
            this.txt3DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3DJ.EditValue = "";
            this.txt3DJ.Location = new System.Drawing.Point(467, 114);
            this.txt3DJ.Name = "txt3DJ";
            this.txt3DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3DJ.Properties.Mask.EditMask = "#############0.000";
            this.txt3DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3DJ.Size = new System.Drawing.Size(64, 23);
            this.txt3DJ.TabIndex = 40;
            this.txt3DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt3JE
            // 
            this.txt3JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3JE.EditValue = "";
            this.txt3JE.Location = new System.Drawing.Point(538, 114);
            this.txt3JE.Name = "txt3JE";
            this.txt3JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3JE.Properties.Mask.EditMask = "#############0.00";
            this.txt3JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3JE.Properties.ReadOnly = true;
            this.txt3JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3JE.Size = new System.Drawing.Size(112, 23);
            this.txt3JE.TabIndex = 41;
            this.txt3JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // UcZXCY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcZXCY";
            this.Size = new System.Drawing.Size(657, 226);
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
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.Label label25;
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
        private System.Windows.Forms.TextBox txt0HWMC;
        private System.Windows.Forms.TextBox txt0CZCH;
        private System.Windows.Forms.TextBox txt0QX;
        private System.Windows.Forms.TextBox txt0DW;
        private System.Windows.Forms.TextBox txt1XM;
        private System.Windows.Forms.TextBox txt1HWMC;
        private System.Windows.Forms.TextBox txt1CZCH;
        private System.Windows.Forms.TextBox txt1QX;
        private System.Windows.Forms.TextBox txt1DW;
        private System.Windows.Forms.TextBox txt2XM;
        private System.Windows.Forms.TextBox txt2HWMC;
        private System.Windows.Forms.TextBox txt2CZCH;
        private System.Windows.Forms.TextBox txt2QX;
        private System.Windows.Forms.TextBox txt2DW;
        private System.Windows.Forms.TextBox txt3XM;
        private System.Windows.Forms.TextBox txt3HWMC;
        private System.Windows.Forms.TextBox txt3CZCH;
        private System.Windows.Forms.TextBox txt3QX;
        private System.Windows.Forms.TextBox txt3DW;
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
