namespace PeldaLin.GARVODOR.FPManagement
{
    partial class UcJSMY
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
            this.txtFHR = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHTXMMC = new System.Windows.Forms.TextBox();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt2HTCJE = new DevExpress.XtraEditors.TextEdit();
            this.txt1HTCJE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JSJYE = new DevExpress.XtraEditors.TextEdit();
            this.txt2HTDJH = new System.Windows.Forms.TextBox();
            this.txt2ZFFS = new System.Windows.Forms.TextBox();
            this.txt1HTDJH = new System.Windows.Forms.TextBox();
            this.txt1ZFFS = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txt0HTDJH = new System.Windows.Forms.TextBox();
            this.txt0HTLB = new System.Windows.Forms.TextBox();
            this.txt0ZFFS = new System.Windows.Forms.TextBox();
            this.txt1HTLB = new System.Windows.Forms.TextBox();
            this.txt2HTLB = new System.Windows.Forms.TextBox();
            this.txt0JSJYE = new DevExpress.XtraEditors.TextEdit();
            this.txt2JSJYE = new DevExpress.XtraEditors.TextEdit();
            this.txt0HTCJE = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2HTCJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1HTCJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JSJYE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JSJYE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JSJYE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0HTCJE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtFHR);
            this.panel1.Controls.Add(this.label18);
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
            this.panel1.Size = new System.Drawing.Size(662, 213);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(104, 153);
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
            // txtFHR
            // 
            this.txtFHR.Location = new System.Drawing.Point(537, 153);
            this.txtFHR.MaxLength = 9;
            this.txtFHR.Name = "txtFHR";
            this.txtFHR.Size = new System.Drawing.Size(120, 21);
            this.txtFHR.TabIndex = 27;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(479, 157);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 41;
            this.label18.Text = "复核人：";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17.60243F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 82.39758F));
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtHTXMMC, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(660, 30);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(4, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(109, 28);
            this.label16.TabIndex = 0;
            this.label16.Text = "合同项目名称";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHTXMMC
            // 
            this.txtHTXMMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHTXMMC.Location = new System.Drawing.Point(120, 4);
            this.txtHTXMMC.MaxLength = 50;
            this.txtHTXMMC.Name = "txtHTXMMC";
            this.txtHTXMMC.Size = new System.Drawing.Size(536, 21);
            this.txtHTXMMC.TabIndex = 10;
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(537, 180);
            this.txtFPJE.MaxLength = 20;
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(120, 21);
            this.txtFPJE.TabIndex = 39;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(104, 180);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(275, 21);
            this.txtUPFPJE.TabIndex = 38;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(443, 184);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 12);
            this.label28.TabIndex = 34;
            this.label28.Text = "金额（小写）：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 184);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 37;
            this.label27.Text = "金额（大写）：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(33, 157);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 36;
            this.label26.Text = "缴款方式：";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 233F));
            this.tableLayoutPanel2.Controls.Add(this.txt2HTCJE, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1HTCJE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1JSJYE, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2HTDJH, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2ZFFS, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1HTDJH, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1ZFFS, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label19, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label22, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0HTDJH, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0HTLB, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0ZFFS, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1HTLB, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2HTLB, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0JSJYE, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt2JSJYE, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt0HTCJE, 4, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 29);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(660, 111);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // txt2HTCJE
            // 
            this.txt2HTCJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2HTCJE.EditValue = "";
            this.txt2HTCJE.Location = new System.Drawing.Point(439, 85);
            this.txt2HTCJE.Name = "txt2HTCJE";
            this.txt2HTCJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2HTCJE.Properties.Appearance.Options.UseFont = true;
            this.txt2HTCJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2HTCJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2HTCJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2HTCJE.Properties.Mask.EditMask = "#############0.00";
            this.txt2HTCJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2HTCJE.Properties.MaxLength = 20;
            this.txt2HTCJE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2HTCJE.Size = new System.Drawing.Size(227, 22);
            this.txt2HTCJE.TabIndex = 25;
            this.txt2HTCJE.EditValueChanged += new System.EventHandler(this.TextEdit_ValueTextChanged);
            // 
            // txt1HTCJE
            // 
            this.txt1HTCJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1HTCJE.EditValue = "";
            this.txt1HTCJE.Location = new System.Drawing.Point(439, 56);
            this.txt1HTCJE.Name = "txt1HTCJE";
            this.txt1HTCJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1HTCJE.Properties.Appearance.Options.UseFont = true;
            this.txt1HTCJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1HTCJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1HTCJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1HTCJE.Properties.Mask.EditMask = "#############0.00";
            this.txt1HTCJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1HTCJE.Properties.MaxLength = 20;
            this.txt1HTCJE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1HTCJE.Size = new System.Drawing.Size(227, 22);
            this.txt1HTCJE.TabIndex = 20;
            this.txt1HTCJE.EditValueChanged += new System.EventHandler(this.TextEdit_ValueTextChanged);
            // 
            // txt1JSJYE
            // 
            this.txt1JSJYE.EditValue = "";
            this.txt1JSJYE.Location = new System.Drawing.Point(346, 56);
            this.txt1JSJYE.Name = "txt1JSJYE";
            this.txt1JSJYE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1JSJYE.Properties.Appearance.Options.UseFont = true;
            this.txt1JSJYE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JSJYE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JSJYE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JSJYE.Properties.MaxLength = 20;
            this.txt1JSJYE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt1JSJYE.Size = new System.Drawing.Size(86, 22);
            this.txt1JSJYE.TabIndex = 19;
            // 
            // txt2HTDJH
            // 
            this.txt2HTDJH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2HTDJH.Location = new System.Drawing.Point(120, 85);
            this.txt2HTDJH.MaxLength = 17;
            this.txt2HTDJH.Name = "txt2HTDJH";
            this.txt2HTDJH.Size = new System.Drawing.Size(130, 21);
            this.txt2HTDJH.TabIndex = 22;
            // 
            // txt2ZFFS
            // 
            this.txt2ZFFS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2ZFFS.Location = new System.Drawing.Point(257, 85);
            this.txt2ZFFS.MaxLength = 13;
            this.txt2ZFFS.Name = "txt2ZFFS";
            this.txt2ZFFS.Size = new System.Drawing.Size(82, 21);
            this.txt2ZFFS.TabIndex = 23;
            // 
            // txt1HTDJH
            // 
            this.txt1HTDJH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1HTDJH.Location = new System.Drawing.Point(120, 56);
            this.txt1HTDJH.MaxLength = 17;
            this.txt1HTDJH.Name = "txt1HTDJH";
            this.txt1HTDJH.Size = new System.Drawing.Size(130, 21);
            this.txt1HTDJH.TabIndex = 17;
            // 
            // txt1ZFFS
            // 
            this.txt1ZFFS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1ZFFS.Location = new System.Drawing.Point(257, 56);
            this.txt1ZFFS.MaxLength = 13;
            this.txt1ZFFS.Name = "txt1ZFFS";
            this.txt1ZFFS.Size = new System.Drawing.Size(82, 21);
            this.txt1ZFFS.TabIndex = 18;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(120, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(130, 22);
            this.label19.TabIndex = 0;
            this.label19.Text = "合同登记号";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(257, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 22);
            this.label20.TabIndex = 1;
            this.label20.Text = "支付方式";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(346, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(86, 22);
            this.label21.TabIndex = 2;
            this.label21.Text = "技术交易额";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(439, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(227, 22);
            this.label22.TabIndex = 3;
            this.label22.Text = "合同成交额";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(4, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(109, 22);
            this.label24.TabIndex = 5;
            this.label24.Text = "合同类别";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0HTDJH
            // 
            this.txt0HTDJH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0HTDJH.Location = new System.Drawing.Point(120, 27);
            this.txt0HTDJH.MaxLength = 17;
            this.txt0HTDJH.Name = "txt0HTDJH";
            this.txt0HTDJH.Size = new System.Drawing.Size(130, 21);
            this.txt0HTDJH.TabIndex = 12;
            // 
            // txt0HTLB
            // 
            this.txt0HTLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0HTLB.Location = new System.Drawing.Point(4, 27);
            this.txt0HTLB.MaxLength = 17;
            this.txt0HTLB.Name = "txt0HTLB";
            this.txt0HTLB.Size = new System.Drawing.Size(109, 21);
            this.txt0HTLB.TabIndex = 11;
            // 
            // txt0ZFFS
            // 
            this.txt0ZFFS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ZFFS.Location = new System.Drawing.Point(257, 27);
            this.txt0ZFFS.MaxLength = 13;
            this.txt0ZFFS.Name = "txt0ZFFS";
            this.txt0ZFFS.Size = new System.Drawing.Size(82, 21);
            this.txt0ZFFS.TabIndex = 13;
            // 
            // txt1HTLB
            // 
            this.txt1HTLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1HTLB.Location = new System.Drawing.Point(4, 56);
            this.txt1HTLB.MaxLength = 17;
            this.txt1HTLB.Name = "txt1HTLB";
            this.txt1HTLB.Size = new System.Drawing.Size(109, 21);
            this.txt1HTLB.TabIndex = 16;
            // 
            // txt2HTLB
            // 
            this.txt2HTLB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2HTLB.Location = new System.Drawing.Point(4, 85);
            this.txt2HTLB.MaxLength = 17;
            this.txt2HTLB.Name = "txt2HTLB";
            this.txt2HTLB.Size = new System.Drawing.Size(109, 21);
            this.txt2HTLB.TabIndex = 21;
            // 
            // txt0JSJYE
            // 
            this.txt0JSJYE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JSJYE.EditValue = "0.00";
            this.txt0JSJYE.Location = new System.Drawing.Point(346, 27);
            this.txt0JSJYE.Name = "txt0JSJYE";
            this.txt0JSJYE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0JSJYE.Properties.Appearance.Options.UseFont = true;
            this.txt0JSJYE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JSJYE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JSJYE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JSJYE.Properties.MaxLength = 20;
            this.txt0JSJYE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt0JSJYE.Size = new System.Drawing.Size(86, 22);
            this.txt0JSJYE.TabIndex = 14;
            // 
            // txt2JSJYE
            // 
            this.txt2JSJYE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JSJYE.EditValue = "";
            this.txt2JSJYE.Location = new System.Drawing.Point(346, 85);
            this.txt2JSJYE.Name = "txt2JSJYE";
            this.txt2JSJYE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2JSJYE.Properties.Appearance.Options.UseFont = true;
            this.txt2JSJYE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JSJYE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JSJYE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JSJYE.Properties.MaxLength = 20;
            this.txt2JSJYE.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt2JSJYE.Size = new System.Drawing.Size(86, 22);
            this.txt2JSJYE.TabIndex = 24;
            // 
            // txt0HTCJE
            // 
            this.txt0HTCJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0HTCJE.EditValue = "0.00";
            this.txt0HTCJE.Location = new System.Drawing.Point(439, 27);
            this.txt0HTCJE.Name = "txt0HTCJE";
            this.txt0HTCJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0HTCJE.Properties.Appearance.Options.UseFont = true;
            this.txt0HTCJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0HTCJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0HTCJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0HTCJE.Properties.Mask.EditMask = "#############0.00";
            this.txt0HTCJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0HTCJE.Properties.MaxLength = 20;
            this.txt0HTCJE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0HTCJE.Size = new System.Drawing.Size(227, 22);
            this.txt0HTCJE.TabIndex = 15;
            this.txt0HTCJE.EditValueChanged += new System.EventHandler(this.TextEdit_ValueTextChanged);
            // 
            // UcJSMY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcJSMY";
            this.Size = new System.Drawing.Size(662, 213);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2HTCJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1HTCJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JSJYE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JSJYE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JSJYE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0HTCJE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtFHR;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHTXMMC;
        public System.Windows.Forms.TextBox txtFPJE;
        public System.Windows.Forms.TextBox txtUPFPJE;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox txt2HTDJH;
        private System.Windows.Forms.TextBox txt2ZFFS;
        private System.Windows.Forms.TextBox txt1HTDJH;
        private System.Windows.Forms.TextBox txt1ZFFS;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txt0HTDJH;
        private System.Windows.Forms.TextBox txt0HTLB;
        private System.Windows.Forms.TextBox txt0ZFFS;
        private System.Windows.Forms.TextBox txt1HTLB;
        private System.Windows.Forms.TextBox txt2HTLB;
        private DevExpress.XtraEditors.TextEdit txt1JSJYE;
        private DevExpress.XtraEditors.TextEdit txt0JSJYE;
        private DevExpress.XtraEditors.TextEdit txt2JSJYE;
        private DevExpress.XtraEditors.TextEdit txt2HTCJE;
        private DevExpress.XtraEditors.TextEdit txt1HTCJE;
        private DevExpress.XtraEditors.TextEdit txt0HTCJE;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;


    }
}
