using System.Windows.Forms;
namespace PeldaLin.GARVODOR.FPManagement
{
    partial class UcSHLLBX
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
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtXN = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtXQ = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtZY = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtBJ = new System.Windows.Forms.TextBox();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt1HJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1ZSF = new DevExpress.XtraEditors.TextEdit();
            this.txt1ZF = new DevExpress.XtraEditors.TextEdit();
            this.txt1ZLF = new DevExpress.XtraEditors.TextEdit();
            this.txt1SXF = new DevExpress.XtraEditors.TextEdit();
            this.txt1XF = new DevExpress.XtraEditors.TextEdit();
            this.txt0HJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0ZSF = new DevExpress.XtraEditors.TextEdit();
            this.txt0ZF = new DevExpress.XtraEditors.TextEdit();
            this.txt0ZLF = new DevExpress.XtraEditors.TextEdit();
            this.txt0SXF = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txt0XF = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1HJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZSF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZLF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SXF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1XF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0HJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZSF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZLF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SXF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0XF.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.tableLayoutPanel4);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(658, 200);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(101, 144);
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
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.3881F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.6119F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 79F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 147F));
            this.tableLayoutPanel4.Controls.Add(this.txtXN, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label18, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label30, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label31, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtXQ, 3, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(1, 29);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(656, 28);
            this.tableLayoutPanel4.TabIndex = 12;
            // 
            // txtXN
            // 
            this.txtXN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtXN.Location = new System.Drawing.Point(4, 4);
            this.txtXN.MaxLength = 20;
            this.txtXN.Name = "txtXN";
            this.txtXN.Size = new System.Drawing.Size(242, 21);
            this.txtXN.TabIndex = 12;
            this.txtXN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(253, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(93, 26);
            this.label18.TabIndex = 0;
            this.label18.Text = "学年";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Location = new System.Drawing.Point(353, 1);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(70, 26);
            this.label30.TabIndex = 13;
            this.label30.Text = "第";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label31.Location = new System.Drawing.Point(510, 1);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(142, 26);
            this.label31.TabIndex = 14;
            this.label31.Text = "学期";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtXQ
            // 
            this.txtXQ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtXQ.Location = new System.Drawing.Point(430, 4);
            this.txtXQ.MaxLength = 20;
            this.txtXQ.Name = "txtXQ";
            this.txtXQ.Size = new System.Drawing.Size(73, 21);
            this.txtXQ.TabIndex = 13;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.04533F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.95467F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 227F));
            this.tableLayoutPanel3.Controls.Add(this.txtZY, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label23, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtBJ, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(1, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(656, 30);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // txtZY
            // 
            this.txtZY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZY.Location = new System.Drawing.Point(430, 4);
            this.txtZY.MaxLength = 20;
            this.txtZY.Name = "txtZY";
            this.txtZY.Size = new System.Drawing.Size(222, 21);
            this.txtZY.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(4, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(91, 28);
            this.label16.TabIndex = 0;
            this.label16.Text = "班级";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Location = new System.Drawing.Point(353, 1);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(70, 28);
            this.label23.TabIndex = 13;
            this.label23.Text = "专业";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBJ
            // 
            this.txtBJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBJ.Location = new System.Drawing.Point(102, 4);
            this.txtBJ.MaxLength = 20;
            this.txtBJ.Name = "txtBJ";
            this.txtBJ.Size = new System.Drawing.Size(244, 21);
            this.txtBJ.TabIndex = 10;
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(555, 167);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(100, 21);
            this.txtFPJE.TabIndex = 31;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(101, 167);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(226, 21);
            this.txtUPFPJE.TabIndex = 30;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(460, 171);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 12);
            this.label28.TabIndex = 7;
            this.label28.Text = "金额（小写）：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 171);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 8;
            this.label27.Text = "金额（大写）：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(33, 148);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 9;
            this.label26.Text = "缴款方式：";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
            this.tableLayoutPanel2.Controls.Add(this.txt1HJ, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1ZSF, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1ZF, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1ZLF, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1SXF, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1XF, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0HJ, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0ZSF, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0ZF, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0ZLF, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0SXF, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label19, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label22, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label25, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0XF, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 55);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(656, 84);
            this.tableLayoutPanel2.TabIndex = 14;
            // 
            // txt1HJ
            // 
            this.txt1HJ.EditValue = "0.00";
            this.txt1HJ.Location = new System.Drawing.Point(434, 56);
            this.txt1HJ.Name = "txt1HJ";
            this.txt1HJ.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt1HJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1HJ.Properties.Appearance.Options.UseBackColor = true;
            this.txt1HJ.Properties.Appearance.Options.UseFont = true;
            this.txt1HJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1HJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1HJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt1HJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1HJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1HJ.Properties.MaxLength = 20;
            this.txt1HJ.Properties.ReadOnly = true;
            this.txt1HJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1HJ.Size = new System.Drawing.Size(218, 22);
            this.txt1HJ.TabIndex = 25;
            this.txt1HJ.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1ZSF
            // 
            this.txt1ZSF.EditValue = "0.00";
            this.txt1ZSF.Location = new System.Drawing.Point(357, 56);
            this.txt1ZSF.Name = "txt1ZSF";
            this.txt1ZSF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1ZSF.Properties.Appearance.Options.UseFont = true;
            this.txt1ZSF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1ZSF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1ZSF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt1ZSF.Properties.Mask.EditMask = "#############0.00";
            this.txt1ZSF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1ZSF.Properties.MaxLength = 20;
            this.txt1ZSF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1ZSF.Size = new System.Drawing.Size(70, 22);
            this.txt1ZSF.TabIndex = 24;
            this.txt1ZSF.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1ZF
            // 
            this.txt1ZF.EditValue = "0.00";
            this.txt1ZF.Location = new System.Drawing.Point(256, 56);
            this.txt1ZF.Name = "txt1ZF";
            this.txt1ZF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1ZF.Properties.Appearance.Options.UseFont = true;
            this.txt1ZF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1ZF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1ZF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt1ZF.Properties.Mask.EditMask = "#############0.00";
            this.txt1ZF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1ZF.Properties.MaxLength = 20;
            this.txt1ZF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1ZF.Size = new System.Drawing.Size(94, 22);
            this.txt1ZF.TabIndex = 23;
            this.txt1ZF.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1ZLF
            // 
            this.txt1ZLF.EditValue = "0.00";
            this.txt1ZLF.Location = new System.Drawing.Point(180, 56);
            this.txt1ZLF.Name = "txt1ZLF";
            this.txt1ZLF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1ZLF.Properties.Appearance.Options.UseFont = true;
            this.txt1ZLF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1ZLF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1ZLF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt1ZLF.Properties.Mask.EditMask = "#############0.00";
            this.txt1ZLF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1ZLF.Properties.MaxLength = 20;
            this.txt1ZLF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1ZLF.Size = new System.Drawing.Size(69, 22);
            this.txt1ZLF.TabIndex = 22;
            this.txt1ZLF.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1SXF
            // 
            this.txt1SXF.EditValue = "0.00";
            this.txt1SXF.Location = new System.Drawing.Point(102, 56);
            this.txt1SXF.Name = "txt1SXF";
            this.txt1SXF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1SXF.Properties.Appearance.Options.UseFont = true;
            this.txt1SXF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SXF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1SXF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt1SXF.Properties.Mask.EditMask = "#############0.00";
            this.txt1SXF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SXF.Properties.MaxLength = 20;
            this.txt1SXF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1SXF.Size = new System.Drawing.Size(71, 22);
            this.txt1SXF.TabIndex = 21;
            this.txt1SXF.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1XF
            // 
            this.txt1XF.EditValue = "0.00";
            this.txt1XF.Location = new System.Drawing.Point(4, 56);
            this.txt1XF.Name = "txt1XF";
            this.txt1XF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1XF.Properties.Appearance.Options.UseFont = true;
            this.txt1XF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1XF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1XF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt1XF.Properties.Mask.EditMask = "#############0.00";
            this.txt1XF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1XF.Properties.MaxLength = 20;
            this.txt1XF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1XF.Size = new System.Drawing.Size(91, 22);
            this.txt1XF.TabIndex = 20;
            this.txt1XF.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt0HJ
            // 
            this.txt0HJ.EditValue = "0.00";
            this.txt0HJ.Location = new System.Drawing.Point(434, 27);
            this.txt0HJ.Name = "txt0HJ";
            this.txt0HJ.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txt0HJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0HJ.Properties.Appearance.Options.UseBackColor = true;
            this.txt0HJ.Properties.Appearance.Options.UseFont = true;
            this.txt0HJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0HJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0HJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt0HJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0HJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0HJ.Properties.MaxLength = 20;
            this.txt0HJ.Properties.ReadOnly = true;
            this.txt0HJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0HJ.Size = new System.Drawing.Size(218, 22);
            this.txt0HJ.TabIndex = 19;
            this.txt0HJ.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt0ZSF
            // 
            this.txt0ZSF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ZSF.EditValue = "0.00";
            this.txt0ZSF.Location = new System.Drawing.Point(357, 27);
            this.txt0ZSF.Name = "txt0ZSF";
            this.txt0ZSF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0ZSF.Properties.Appearance.Options.UseFont = true;
            this.txt0ZSF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0ZSF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0ZSF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt0ZSF.Properties.Mask.EditMask = "#############0.00";
            this.txt0ZSF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0ZSF.Properties.MaxLength = 20;
            this.txt0ZSF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0ZSF.Size = new System.Drawing.Size(70, 22);
            this.txt0ZSF.TabIndex = 18;
            this.txt0ZSF.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt0ZF
            // 
            this.txt0ZF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ZF.EditValue = "0.00";
            this.txt0ZF.Location = new System.Drawing.Point(256, 27);
            this.txt0ZF.Name = "txt0ZF";
            this.txt0ZF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0ZF.Properties.Appearance.Options.UseFont = true;
            this.txt0ZF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0ZF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0ZF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt0ZF.Properties.Mask.EditMask = "#############0.00";
            this.txt0ZF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0ZF.Properties.MaxLength = 20;
            this.txt0ZF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0ZF.Size = new System.Drawing.Size(94, 22);
            this.txt0ZF.TabIndex = 17;
            this.txt0ZF.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt0ZLF
            // 
            this.txt0ZLF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ZLF.EditValue = "0.00";
            this.txt0ZLF.Location = new System.Drawing.Point(180, 27);
            this.txt0ZLF.Name = "txt0ZLF";
            this.txt0ZLF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0ZLF.Properties.Appearance.Options.UseFont = true;
            this.txt0ZLF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0ZLF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0ZLF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt0ZLF.Properties.Mask.EditMask = "#############0.00";
            this.txt0ZLF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0ZLF.Properties.MaxLength = 20;
            this.txt0ZLF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0ZLF.Size = new System.Drawing.Size(69, 22);
            this.txt0ZLF.TabIndex = 16;
            this.txt0ZLF.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt0SXF
            // 
            this.txt0SXF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SXF.EditValue = "0.00";
            this.txt0SXF.Location = new System.Drawing.Point(102, 27);
            this.txt0SXF.Name = "txt0SXF";
            this.txt0SXF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0SXF.Properties.Appearance.Options.UseFont = true;
            this.txt0SXF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SXF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0SXF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt0SXF.Properties.Mask.EditMask = "#############0.00";
            this.txt0SXF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SXF.Properties.MaxLength = 20;
            this.txt0SXF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0SXF.Size = new System.Drawing.Size(71, 22);
            this.txt0SXF.TabIndex = 15;
            this.txt0SXF.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(180, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(69, 22);
            this.label19.TabIndex = 0;
            this.label19.Text = "资料费";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(256, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(94, 22);
            this.label20.TabIndex = 1;
            this.label20.Text = "杂费";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(357, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 22);
            this.label21.TabIndex = 2;
            this.label21.Text = "住宿费";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(434, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(210, 22);
            this.label22.TabIndex = 3;
            this.label22.Text = "合计";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(4, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(91, 22);
            this.label24.TabIndex = 5;
            this.label24.Text = "学费";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(102, 1);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 22);
            this.label25.TabIndex = 6;
            this.label25.Text = "实习费";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0XF
            // 
            this.txt0XF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XF.EditValue = "0.00";
            this.txt0XF.Location = new System.Drawing.Point(4, 27);
            this.txt0XF.Name = "txt0XF";
            this.txt0XF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0XF.Properties.Appearance.Options.UseFont = true;
            this.txt0XF.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0XF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0XF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.txt0XF.Properties.Mask.EditMask = "#############0.00";
            this.txt0XF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0XF.Properties.MaxLength = 20;
            this.txt0XF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0XF.Size = new System.Drawing.Size(91, 22);
            this.txt0XF.TabIndex = 14;
            this.txt0XF.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // UcSHLLBX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcSHLLBX";
            this.Size = new System.Drawing.Size(658, 200);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt1HJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZSF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZLF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SXF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1XF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0HJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZSF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZLF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SXF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0XF.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel3;
        private TextBox txtZY;
        private Label label16;
        private Label label23;
        private TextBox txtBJ;
        public TextBox txtFPJE;
        public TextBox txtUPFPJE;
        private Label label28;
        private Label label27;
        private Label label26;
        private TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.TextEdit txt0HJ;
        private DevExpress.XtraEditors.TextEdit txt0ZSF;
        private DevExpress.XtraEditors.TextEdit txt0ZF;
        private DevExpress.XtraEditors.TextEdit txt0ZLF;
        private DevExpress.XtraEditors.TextEdit txt0SXF;
        private DevExpress.XtraEditors.TextEdit txt0XF;
        private DevExpress.XtraEditors.TextEdit txt1HJ;
        private DevExpress.XtraEditors.TextEdit txt1ZSF;
        private DevExpress.XtraEditors.TextEdit txt1ZF;
        private DevExpress.XtraEditors.TextEdit txt1ZLF;
        private DevExpress.XtraEditors.TextEdit txt1SXF;
        private DevExpress.XtraEditors.TextEdit txt1XF;
        private Label label19;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label24;
        private Label label25;
        private TableLayoutPanel tableLayoutPanel4;
        private TextBox txtXN;
        private Label label18;
        private Label label30;
        private Label label31;
        private TextBox txtXQ;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;


    }
}
