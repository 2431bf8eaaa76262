namespace PeldaLin.GARVODOR.FPManagement
{
    partial class UcBDCY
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtJZFJQTFZW = new System.Windows.Forms.TextBox();
            this.txtSSDW = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtZLWZ = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt0XM = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1XM = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt2XM = new System.Windows.Forms.TextBox();
            this.txt2DW = new System.Windows.Forms.TextBox();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtJZFJQTFZW);
            this.panel1.Controls.Add(this.txtSSDW);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.txtZLWZ);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 247);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(101, 197);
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
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Enabled = false;
            this.txtFPJE.Location = new System.Drawing.Point(503, 220);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(150, 21);
            this.txtFPJE.TabIndex = 59;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Enabled = false;
            this.txtUPFPJE.Location = new System.Drawing.Point(101, 220);
            this.txtUPFPJE.MaxLength = 40;
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(294, 21);
            this.txtUPFPJE.TabIndex = 58;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(415, 222);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 56;
            this.label1.Text = "金额（小写）：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 222);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 55;
            this.label2.Text = "金额（大写）：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 202);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 54;
            this.label3.Text = "缴款方式：";
            // 
            // txtJZFJQTFZW
            // 
            this.txtJZFJQTFZW.Location = new System.Drawing.Point(151, 48);
            this.txtJZFJQTFZW.MaxLength = 50;
            this.txtJZFJQTFZW.Name = "txtJZFJQTFZW";
            this.txtJZFJQTFZW.Size = new System.Drawing.Size(346, 21);
            this.txtJZFJQTFZW.TabIndex = 12;
            // 
            // txtSSDW
            // 
            this.txtSSDW.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txtSSDW.Location = new System.Drawing.Point(68, 26);
            this.txtSSDW.MaxLength = 40;
            this.txtSSDW.Name = "txtSSDW";
            this.txtSSDW.Size = new System.Drawing.Size(249, 21);
            this.txtSSDW.TabIndex = 11;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 55);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(149, 12);
            this.label21.TabIndex = 46;
            this.label21.Text = "建筑物及其他土地附着物：";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(6, 30);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 45;
            this.label20.Text = "售让单位：";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtZLWZ
            // 
            this.txtZLWZ.Location = new System.Drawing.Point(68, 4);
            this.txtZLWZ.MaxLength = 40;
            this.txtZLWZ.Name = "txtZLWZ";
            this.txtZLWZ.Size = new System.Drawing.Size(249, 21);
            this.txtZLWZ.TabIndex = 10;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.99694F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.00306F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 181F));
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2SL, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2XM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2DW, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 70);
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
            this.txt2JE.Location = new System.Drawing.Point(477, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JE.Properties.Mask.EditMask = "#############0.0000";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(176, 22);
            this.txt2JE.TabIndex = 27;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.EditValue = "";
            this.txt2DJ.Location = new System.Drawing.Point(395, 85);
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2DJ.Properties.Appearance.Options.UseFont = true;
            this.txt2DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2DJ.Properties.Mask.EditMask = "#############0.0000";
            this.txt2DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2DJ.Size = new System.Drawing.Size(75, 22);
            this.txt2DJ.TabIndex = 26;
            this.txt2DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2SL
            // 
            this.txt2SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2SL.EditValue = "";
            this.txt2SL.Location = new System.Drawing.Point(303, 85);
            this.txt2SL.Name = "txt2SL";
            this.txt2SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2SL.Properties.Appearance.Options.UseFont = true;
            this.txt2SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2SL.Properties.Mask.EditMask = "#############0.0000";
            this.txt2SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2SL.Size = new System.Drawing.Size(85, 22);
            this.txt2SL.TabIndex = 25;
            this.txt2SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(477, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.0000";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(176, 22);
            this.txt1JE.TabIndex = 22;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.EditValue = "";
            this.txt1DJ.Location = new System.Drawing.Point(395, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.0000";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1DJ.Size = new System.Drawing.Size(75, 22);
            this.txt1DJ.TabIndex = 21;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.EditValue = "";
            this.txt1SL.Location = new System.Drawing.Point(303, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1SL.Properties.Mask.EditMask = "#############0.0000";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1SL.Size = new System.Drawing.Size(85, 22);
            this.txt1SL.TabIndex = 20;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.0000";
            this.txt0JE.Location = new System.Drawing.Point(477, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.0000";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(176, 22);
            this.txt0JE.TabIndex = 17;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.0000";
            this.txt0DJ.Location = new System.Drawing.Point(395, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.0000";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0DJ.Size = new System.Drawing.Size(75, 22);
            this.txt0DJ.TabIndex = 16;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(192, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(104, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "单位";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(303, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "数量";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(395, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(75, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "单价";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(477, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(176, 22);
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
            this.label15.Size = new System.Drawing.Size(181, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "结算项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XM.Location = new System.Drawing.Point(4, 27);
            this.txt0XM.MaxLength = 30;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new System.Drawing.Size(181, 21);
            this.txt0XM.TabIndex = 13;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Location = new System.Drawing.Point(192, 27);
            this.txt0DW.MaxLength = 10;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(104, 21);
            this.txt0DW.TabIndex = 14;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1XM.Location = new System.Drawing.Point(4, 56);
            this.txt1XM.MaxLength = 30;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new System.Drawing.Size(181, 21);
            this.txt1XM.TabIndex = 18;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Location = new System.Drawing.Point(192, 56);
            this.txt1DW.MaxLength = 10;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(104, 21);
            this.txt1DW.TabIndex = 19;
            // 
            // txt2XM
            // 
            this.txt2XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2XM.Location = new System.Drawing.Point(4, 85);
            this.txt2XM.MaxLength = 30;
            this.txt2XM.Name = "txt2XM";
            this.txt2XM.Size = new System.Drawing.Size(181, 21);
            this.txt2XM.TabIndex = 23;
            // 
            // txt2DW
            // 
            this.txt2DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DW.Location = new System.Drawing.Point(192, 85);
            this.txt2DW.MaxLength = 10;
            this.txt2DW.Name = "txt2DW";
            this.txt2DW.Size = new System.Drawing.Size(104, 21);
            this.txt2DW.TabIndex = 24;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.EditValue = "0.0000";
            this.txt0SL.Location = new System.Drawing.Point(303, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0SL.Properties.Mask.EditMask = "#############0.0000";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0SL.Size = new System.Drawing.Size(85, 22);
            this.txt0SL.TabIndex = 15;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 7);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 42;
            this.label14.Text = "座落位置：";
            // 
            // UcBDCY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcBDCY";
            this.Size = new System.Drawing.Size(657, 247);
            this.Load += new System.EventHandler(this.UcBDCY_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtJZFJQTFZW;
        private System.Windows.Forms.TextBox txtSSDW;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtZLWZ;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txt0XM;
        private System.Windows.Forms.TextBox txt0DW;
        private System.Windows.Forms.TextBox txt1XM;
        private System.Windows.Forms.TextBox txt1DW;
        private System.Windows.Forms.TextBox txt2XM;
        private System.Windows.Forms.TextBox txt2DW;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox txtFPJE;
        public System.Windows.Forms.TextBox txtUPFPJE;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        private DevExpress.XtraEditors.TextEdit txt2DJ;
        private DevExpress.XtraEditors.TextEdit txt2SL;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt1SL;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        private DevExpress.XtraEditors.TextEdit txt0SL;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
    }
}
