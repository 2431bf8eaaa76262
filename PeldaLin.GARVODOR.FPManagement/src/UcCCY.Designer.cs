namespace PeldaLin.GARVODOR.FPManagement
{
    partial class UcCCY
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
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt4JE = new DevExpress.XtraEditors.TextEdit();
            this.txt4FL = new DevExpress.XtraEditors.TextEdit();
            this.txt4YJFSLHJE = new DevExpress.XtraEditors.TextEdit();
            this.txt4JLDW = new System.Windows.Forms.TextBox();
            this.txt4SFXM = new System.Windows.Forms.TextBox();
            this.txt4HM = new System.Windows.Forms.TextBox();
            this.txt3JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txt3FL = new DevExpress.XtraEditors.TextEdit();
            this.txt2FL = new DevExpress.XtraEditors.TextEdit();
            this.txt3YJFSLHJE = new DevExpress.XtraEditors.TextEdit();
            this.txt2YJFSLHJE = new DevExpress.XtraEditors.TextEdit();
            this.txt3SFXM = new System.Windows.Forms.TextBox();
            this.txt3JLDW = new System.Windows.Forms.TextBox();
            this.txt2SFXM = new System.Windows.Forms.TextBox();
            this.txt2JLDW = new System.Windows.Forms.TextBox();
            this.txt1JLDW = new System.Windows.Forms.TextBox();
            this.txt1SFXM = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.txt0JLDW = new System.Windows.Forms.TextBox();
            this.txt0HM = new System.Windows.Forms.TextBox();
            this.txt0SFXM = new System.Windows.Forms.TextBox();
            this.txt1HM = new System.Windows.Forms.TextBox();
            this.txt2HM = new System.Windows.Forms.TextBox();
            this.txt3HM = new System.Windows.Forms.TextBox();
            this.txt0YJFSLHJE = new DevExpress.XtraEditors.TextEdit();
            this.txt1YJFSLHJE = new DevExpress.XtraEditors.TextEdit();
            this.txt0FL = new DevExpress.XtraEditors.TextEdit();
            this.txt1FL = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt4JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4FL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4YJFSLHJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3FL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2FL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3YJFSLHJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2YJFSLHJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0YJFSLHJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1YJFSLHJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0FL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1FL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(694, 250);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(108, 192);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 34;
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(540, 217);
            this.txtFPJE.MaxLength = 20;
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(110, 21);
            this.txtFPJE.TabIndex = 36;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(108, 217);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(226, 21);
            this.txtUPFPJE.TabIndex = 35;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(453, 221);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 12);
            this.label28.TabIndex = 8;
            this.label28.Text = "金额（小写）：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 221);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 6;
            this.label27.Text = "金额（大写）：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(32, 197);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 7;
            this.label26.Text = "缴款方式：";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 157F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 141F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 126F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel2.Controls.Add(this.txt4JE, 5, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt4FL, 4, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt4YJFSLHJE, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt4JLDW, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt4SFXM, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt4HM, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.txt3JE, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3FL, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt2FL, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3YJFSLHJE, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt2YJFSLHJE, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3SFXM, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt3JLDW, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt2SFXM, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2JLDW, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1JLDW, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1SFXM, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.label19, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label25, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0JLDW, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0HM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0SFXM, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1HM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2HM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3HM, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt0YJFSLHJE, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1YJFSLHJE, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0FL, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1FL, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.label22, 5, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(694, 170);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // txt4JE
            // 
            this.txt4JE.EditValue = "";
            this.txt4JE.Enabled = false;
            this.txt4JE.Location = new System.Drawing.Point(590, 143);
            this.txt4JE.Name = "txt4JE";
            this.txt4JE.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txt4JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt4JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt4JE.Properties.Appearance.Options.UseFont = true;
            this.txt4JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt4JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt4JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt4JE.Properties.Mask.EditMask = "#############0.00";
            this.txt4JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt4JE.Properties.MaxLength = 20;
            this.txt4JE.Size = new System.Drawing.Size(100, 22);
            this.txt4JE.TabIndex = 29;
            // 
            // txt4FL
            // 
            this.txt4FL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt4FL.EditValue = "";
            this.txt4FL.Location = new System.Drawing.Point(513, 143);
            this.txt4FL.Name = "txt4FL";
            this.txt4FL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt4FL.Properties.Appearance.Options.UseFont = true;
            this.txt4FL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt4FL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt4FL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt4FL.Properties.Mask.EditMask = "#############0.00";
            this.txt4FL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt4FL.Properties.MaxLength = 20;
            this.txt4FL.Size = new System.Drawing.Size(70, 22);
            this.txt4FL.TabIndex = 28;
            this.txt4FL.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt4YJFSLHJE
            // 
            this.txt4YJFSLHJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt4YJFSLHJE.EditValue = "";
            this.txt4YJFSLHJE.Location = new System.Drawing.Point(386, 143);
            this.txt4YJFSLHJE.Name = "txt4YJFSLHJE";
            this.txt4YJFSLHJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt4YJFSLHJE.Properties.Appearance.Options.UseFont = true;
            this.txt4YJFSLHJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt4YJFSLHJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt4YJFSLHJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt4YJFSLHJE.Properties.Mask.EditMask = "#############0.0000";
            this.txt4YJFSLHJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt4YJFSLHJE.Properties.MaxLength = 20;
            this.txt4YJFSLHJE.Size = new System.Drawing.Size(120, 22);
            this.txt4YJFSLHJE.TabIndex = 27;
            this.txt4YJFSLHJE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt4JLDW
            // 
            this.txt4JLDW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt4JLDW.Location = new System.Drawing.Point(304, 143);
            this.txt4JLDW.MaxLength = 10;
            this.txt4JLDW.Name = "txt4JLDW";
            this.txt4JLDW.Size = new System.Drawing.Size(75, 21);
            this.txt4JLDW.TabIndex = 26;
            // 
            // txt4SFXM
            // 
            this.txt4SFXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt4SFXM.Location = new System.Drawing.Point(162, 143);
            this.txt4SFXM.MaxLength = 6;
            this.txt4SFXM.Name = "txt4SFXM";
            this.txt4SFXM.Size = new System.Drawing.Size(135, 21);
            this.txt4SFXM.TabIndex = 25;
            // 
            // txt4HM
            // 
            this.txt4HM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt4HM.Location = new System.Drawing.Point(4, 143);
            this.txt4HM.MaxLength = 6;
            this.txt4HM.Name = "txt4HM";
            this.txt4HM.Size = new System.Drawing.Size(151, 21);
            this.txt4HM.TabIndex = 24;
            // 
            // txt3JE
            // 
            this.txt3JE.EditValue = "";
            this.txt3JE.Enabled = false;
            this.txt3JE.Location = new System.Drawing.Point(590, 114);
            this.txt3JE.Name = "txt3JE";
            this.txt3JE.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txt3JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt3JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt3JE.Properties.Appearance.Options.UseFont = true;
            this.txt3JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3JE.Properties.Mask.EditMask = "#############0.00";
            this.txt3JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3JE.Properties.MaxLength = 20;
            this.txt3JE.Size = new System.Drawing.Size(100, 22);
            this.txt3JE.TabIndex = 23;
            this.txt3JE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txt3JE.TextChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.EditValue = "";
            this.txt2JE.Enabled = false;
            this.txt2JE.Location = new System.Drawing.Point(590, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.MaxLength = 20;
            this.txt2JE.Size = new System.Drawing.Size(100, 22);
            this.txt2JE.TabIndex = 17;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txt2JE.TextChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt3FL
            // 
            this.txt3FL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3FL.EditValue = "";
            this.txt3FL.Location = new System.Drawing.Point(513, 114);
            this.txt3FL.Name = "txt3FL";
            this.txt3FL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt3FL.Properties.Appearance.Options.UseFont = true;
            this.txt3FL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3FL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3FL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3FL.Properties.Mask.EditMask = "#############0.00";
            this.txt3FL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3FL.Properties.MaxLength = 20;
            this.txt3FL.Size = new System.Drawing.Size(70, 22);
            this.txt3FL.TabIndex = 22;
            this.txt3FL.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txt3FL.TextChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt2FL
            // 
            this.txt2FL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2FL.EditValue = "";
            this.txt2FL.Location = new System.Drawing.Point(513, 85);
            this.txt2FL.Name = "txt2FL";
            this.txt2FL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2FL.Properties.Appearance.Options.UseFont = true;
            this.txt2FL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2FL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2FL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2FL.Properties.Mask.EditMask = "#############0.00";
            this.txt2FL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2FL.Properties.MaxLength = 20;
            this.txt2FL.Size = new System.Drawing.Size(70, 22);
            this.txt2FL.TabIndex = 16;
            this.txt2FL.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txt2FL.TextChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt3YJFSLHJE
            // 
            this.txt3YJFSLHJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3YJFSLHJE.EditValue = "";
            this.txt3YJFSLHJE.Location = new System.Drawing.Point(386, 114);
            this.txt3YJFSLHJE.Name = "txt3YJFSLHJE";
            this.txt3YJFSLHJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt3YJFSLHJE.Properties.Appearance.Options.UseFont = true;
            this.txt3YJFSLHJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3YJFSLHJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt3YJFSLHJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt3YJFSLHJE.Properties.Mask.EditMask = "#############0.0000";
            this.txt3YJFSLHJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3YJFSLHJE.Properties.MaxLength = 20;
            this.txt3YJFSLHJE.Size = new System.Drawing.Size(120, 22);
            this.txt3YJFSLHJE.TabIndex = 21;
            this.txt3YJFSLHJE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txt3YJFSLHJE.TextChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt2YJFSLHJE
            // 
            this.txt2YJFSLHJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2YJFSLHJE.EditValue = "";
            this.txt2YJFSLHJE.Location = new System.Drawing.Point(386, 85);
            this.txt2YJFSLHJE.Name = "txt2YJFSLHJE";
            this.txt2YJFSLHJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2YJFSLHJE.Properties.Appearance.Options.UseFont = true;
            this.txt2YJFSLHJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2YJFSLHJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2YJFSLHJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2YJFSLHJE.Properties.Mask.EditMask = "#############0.0000";
            this.txt2YJFSLHJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2YJFSLHJE.Properties.MaxLength = 20;
            this.txt2YJFSLHJE.Size = new System.Drawing.Size(120, 22);
            this.txt2YJFSLHJE.TabIndex = 15;
            this.txt2YJFSLHJE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txt2YJFSLHJE.TextChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt3SFXM
            // 
            this.txt3SFXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3SFXM.Location = new System.Drawing.Point(162, 114);
            this.txt3SFXM.MaxLength = 6;
            this.txt3SFXM.Name = "txt3SFXM";
            this.txt3SFXM.Size = new System.Drawing.Size(135, 21);
            this.txt3SFXM.TabIndex = 19;
            // 
            // txt3JLDW
            // 
            this.txt3JLDW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3JLDW.Location = new System.Drawing.Point(304, 114);
            this.txt3JLDW.MaxLength = 7;
            this.txt3JLDW.Name = "txt3JLDW";
            this.txt3JLDW.Size = new System.Drawing.Size(75, 21);
            this.txt3JLDW.TabIndex = 20;
            // 
            // txt2SFXM
            // 
            this.txt2SFXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2SFXM.Location = new System.Drawing.Point(162, 85);
            this.txt2SFXM.MaxLength = 6;
            this.txt2SFXM.Name = "txt2SFXM";
            this.txt2SFXM.Size = new System.Drawing.Size(135, 21);
            this.txt2SFXM.TabIndex = 13;
            // 
            // txt2JLDW
            // 
            this.txt2JLDW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JLDW.Location = new System.Drawing.Point(304, 85);
            this.txt2JLDW.MaxLength = 7;
            this.txt2JLDW.Name = "txt2JLDW";
            this.txt2JLDW.Size = new System.Drawing.Size(75, 21);
            this.txt2JLDW.TabIndex = 14;
            // 
            // txt1JLDW
            // 
            this.txt1JLDW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JLDW.Location = new System.Drawing.Point(304, 56);
            this.txt1JLDW.MaxLength = 7;
            this.txt1JLDW.Name = "txt1JLDW";
            this.txt1JLDW.Size = new System.Drawing.Size(75, 21);
            this.txt1JLDW.TabIndex = 8;
            // 
            // txt1SFXM
            // 
            this.txt1SFXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SFXM.Location = new System.Drawing.Point(162, 56);
            this.txt1SFXM.MaxLength = 6;
            this.txt1SFXM.Name = "txt1SFXM";
            this.txt1SFXM.Size = new System.Drawing.Size(135, 21);
            this.txt1SFXM.TabIndex = 7;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(304, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 22);
            this.label19.TabIndex = 0;
            this.label19.Text = "计量单位";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(386, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 22);
            this.label20.TabIndex = 1;
            this.label20.Text = "应计费数量或金额";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(513, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(70, 22);
            this.label21.TabIndex = 2;
            this.label21.Text = "费率";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(4, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(151, 22);
            this.label24.TabIndex = 5;
            this.label24.Text = "货名";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(162, 1);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(135, 22);
            this.label25.TabIndex = 6;
            this.label25.Text = "收费项目";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0JLDW
            // 
            this.txt0JLDW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JLDW.Location = new System.Drawing.Point(304, 27);
            this.txt0JLDW.MaxLength = 7;
            this.txt0JLDW.Name = "txt0JLDW";
            this.txt0JLDW.Size = new System.Drawing.Size(75, 21);
            this.txt0JLDW.TabIndex = 2;
            // 
            // txt0HM
            // 
            this.txt0HM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0HM.Location = new System.Drawing.Point(4, 27);
            this.txt0HM.MaxLength = 6;
            this.txt0HM.Name = "txt0HM";
            this.txt0HM.Size = new System.Drawing.Size(151, 21);
            this.txt0HM.TabIndex = 0;
            // 
            // txt0SFXM
            // 
            this.txt0SFXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SFXM.Location = new System.Drawing.Point(162, 27);
            this.txt0SFXM.MaxLength = 6;
            this.txt0SFXM.Name = "txt0SFXM";
            this.txt0SFXM.Size = new System.Drawing.Size(135, 21);
            this.txt0SFXM.TabIndex = 1;
            // 
            // txt1HM
            // 
            this.txt1HM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1HM.Location = new System.Drawing.Point(4, 56);
            this.txt1HM.MaxLength = 6;
            this.txt1HM.Name = "txt1HM";
            this.txt1HM.Size = new System.Drawing.Size(151, 21);
            this.txt1HM.TabIndex = 6;
            // 
            // txt2HM
            // 
            this.txt2HM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2HM.Location = new System.Drawing.Point(4, 85);
            this.txt2HM.MaxLength = 6;
            this.txt2HM.Name = "txt2HM";
            this.txt2HM.Size = new System.Drawing.Size(151, 21);
            this.txt2HM.TabIndex = 12;
            // 
            // txt3HM
            // 
            this.txt3HM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3HM.Location = new System.Drawing.Point(4, 114);
            this.txt3HM.MaxLength = 6;
            this.txt3HM.Name = "txt3HM";
            this.txt3HM.Size = new System.Drawing.Size(151, 21);
            this.txt3HM.TabIndex = 18;
            // 
            // txt0YJFSLHJE
            // 
            this.txt0YJFSLHJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0YJFSLHJE.EditValue = "0.0000";
            this.txt0YJFSLHJE.Location = new System.Drawing.Point(386, 27);
            this.txt0YJFSLHJE.Name = "txt0YJFSLHJE";
            this.txt0YJFSLHJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0YJFSLHJE.Properties.Appearance.Options.UseFont = true;
            this.txt0YJFSLHJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0YJFSLHJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0YJFSLHJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0YJFSLHJE.Properties.DisplayFormat.FormatString = "#############0.00";
            this.txt0YJFSLHJE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt0YJFSLHJE.Properties.EditFormat.FormatString = "#############0.00";
            this.txt0YJFSLHJE.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt0YJFSLHJE.Properties.Mask.EditMask = "#############0.0000";
            this.txt0YJFSLHJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0YJFSLHJE.Properties.MaxLength = 20;
            this.txt0YJFSLHJE.Size = new System.Drawing.Size(120, 22);
            this.txt0YJFSLHJE.TabIndex = 3;
            this.txt0YJFSLHJE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1YJFSLHJE
            // 
            this.txt1YJFSLHJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1YJFSLHJE.EditValue = "";
            this.txt1YJFSLHJE.Location = new System.Drawing.Point(386, 56);
            this.txt1YJFSLHJE.Name = "txt1YJFSLHJE";
            this.txt1YJFSLHJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1YJFSLHJE.Properties.Appearance.Options.UseFont = true;
            this.txt1YJFSLHJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1YJFSLHJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1YJFSLHJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1YJFSLHJE.Properties.Mask.EditMask = "#############0.0000";
            this.txt1YJFSLHJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1YJFSLHJE.Properties.MaxLength = 20;
            this.txt1YJFSLHJE.Size = new System.Drawing.Size(120, 22);
            this.txt1YJFSLHJE.TabIndex = 9;
            this.txt1YJFSLHJE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txt1YJFSLHJE.TextChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt0FL
            // 
            this.txt0FL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0FL.EditValue = "0.00";
            this.txt0FL.Location = new System.Drawing.Point(513, 27);
            this.txt0FL.Name = "txt0FL";
            this.txt0FL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0FL.Properties.Appearance.Options.UseFont = true;
            this.txt0FL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0FL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0FL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0FL.Properties.DisplayFormat.FormatString = "#################0.00";
            this.txt0FL.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txt0FL.Properties.Mask.EditMask = "#############0.00";
            this.txt0FL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0FL.Properties.MaxLength = 20;
            this.txt0FL.Size = new System.Drawing.Size(70, 22);
            this.txt0FL.TabIndex = 4;
            this.txt0FL.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1FL
            // 
            this.txt1FL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1FL.EditValue = "";
            this.txt1FL.Location = new System.Drawing.Point(513, 56);
            this.txt1FL.Name = "txt1FL";
            this.txt1FL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1FL.Properties.Appearance.Options.UseFont = true;
            this.txt1FL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1FL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1FL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1FL.Properties.Mask.EditMask = "#############0.00";
            this.txt1FL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1FL.Properties.MaxLength = 20;
            this.txt1FL.Size = new System.Drawing.Size(70, 22);
            this.txt1FL.TabIndex = 10;
            this.txt1FL.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txt1FL.TextChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Enabled = false;
            this.txt0JE.Location = new System.Drawing.Point(590, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 20;
            this.txt0JE.Size = new System.Drawing.Size(100, 22);
            this.txt0JE.TabIndex = 5;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.EditValue = "";
            this.txt1JE.Enabled = false;
            this.txt1JE.Location = new System.Drawing.Point(590, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1JE.Properties.Appearance.Options.UseBackColor = true;
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 20;
            this.txt1JE.Size = new System.Drawing.Size(100, 22);
            this.txt1JE.TabIndex = 11;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            this.txt1JE.TextChanged += new System.EventHandler(this.textEdit1_EditValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(590, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(119, 22);
            this.label22.TabIndex = 3;
            this.label22.Text = "金额";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UcCCY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcCCY";
            this.Size = new System.Drawing.Size(694, 250);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt4JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4FL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt4YJFSLHJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3FL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2FL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3YJFSLHJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2YJFSLHJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0YJFSLHJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1YJFSLHJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0FL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1FL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.TextBox txtFPJE;
        public System.Windows.Forms.TextBox txtUPFPJE;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox txt3SFXM;
        private System.Windows.Forms.TextBox txt3JLDW;
        private System.Windows.Forms.TextBox txt2SFXM;
        private System.Windows.Forms.TextBox txt2JLDW;
        private System.Windows.Forms.TextBox txt1JLDW;
        private System.Windows.Forms.TextBox txt1SFXM;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txt0JLDW;
        private System.Windows.Forms.TextBox txt0HM;
        private System.Windows.Forms.TextBox txt0SFXM;
        private System.Windows.Forms.TextBox txt1HM;
        private System.Windows.Forms.TextBox txt2HM;
        private System.Windows.Forms.TextBox txt3HM;
        private DevExpress.XtraEditors.TextEdit txt0YJFSLHJE;
        private DevExpress.XtraEditors.TextEdit txt3YJFSLHJE;
        private DevExpress.XtraEditors.TextEdit txt2YJFSLHJE;
        private DevExpress.XtraEditors.TextEdit txt1YJFSLHJE;
        private DevExpress.XtraEditors.TextEdit txt3FL;
        private DevExpress.XtraEditors.TextEdit txt2FL;
        private DevExpress.XtraEditors.TextEdit txt0FL;
        private DevExpress.XtraEditors.TextEdit txt1FL;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt3JE;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private System.Windows.Forms.TextBox txt4SFXM;
        private System.Windows.Forms.TextBox txt4HM;
        private DevExpress.XtraEditors.TextEdit txt4JE;
        private DevExpress.XtraEditors.TextEdit txt4FL;
        private DevExpress.XtraEditors.TextEdit txt4YJFSLHJE;
        private System.Windows.Forms.TextBox txt4JLDW;
    }
}
