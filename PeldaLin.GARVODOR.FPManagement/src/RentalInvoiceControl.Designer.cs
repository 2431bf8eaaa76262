namespace PeldaLin.GARVODOR.FPManagement
{
	partial class RentalInvoiceControl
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
            this.txtCZDD = new System.Windows.Forms.TextBox();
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
            this.txt0XM = new System.Windows.Forms.TextBox();
            this.txt1XM = new System.Windows.Forms.TextBox();
            this.txt2XM = new System.Windows.Forms.TextBox();
            this.txt3XM = new System.Windows.Forms.TextBox();
            this.txt0ZJBJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1ZJBJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2ZJBJ = new DevExpress.XtraEditors.TextEdit();
            this.txt3ZJBJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0CZQX = new DevExpress.XtraEditors.TextEdit();
            this.txt1CZQX = new DevExpress.XtraEditors.TextEdit();
            this.txt2CZQX = new DevExpress.XtraEditors.TextEdit();
            this.txt3CZQX = new DevExpress.XtraEditors.TextEdit();
            this.txt0ZJSSSJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1ZJSSSJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2ZJSSSJ = new DevExpress.XtraEditors.TextEdit();
            this.txt3ZJSSSJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txt3JE = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZJBJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZJBJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2ZJBJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3ZJBJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0CZQX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1CZQX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2CZQX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3CZQX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZJSSSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZJSSSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2ZJSSSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3ZJSSSJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtCZDD);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 254);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(109, 184);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 31;
            // 
            // txtCZDD
            // 
            this.txtCZDD.Location = new System.Drawing.Point(82, 3);
            this.txtCZDD.MaxLength = 40;
            this.txtCZDD.Name = "txtCZDD";
            this.txtCZDD.Size = new System.Drawing.Size(571, 21);
            this.txtCZDD.TabIndex = 10;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(461, 213);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 17;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 213);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 16;
            this.label23.Text = "金额（大写）：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(33, 189);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 15;
            this.label22.Text = "缴款方式：";
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Location = new System.Drawing.Point(553, 209);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.ReadOnly = true;
            this.txtFPJE.Size = new System.Drawing.Size(101, 21);
            this.txtFPJE.TabIndex = 34;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(109, 209);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(245, 21);
            this.txtUPFPJE.TabIndex = 33;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.68159F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.31841F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2XM, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3XM, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt0ZJBJ, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1ZJBJ, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2ZJBJ, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3ZJBJ, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt0CZQX, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1CZQX, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2CZQX, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3CZQX, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt0ZJSSSJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1ZJSSSJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2ZJSSSJ, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3ZJSSSJ, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt3JE, 4, 4);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(1, 30);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 5;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(656, 139);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(140, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "租金标准";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(218, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "出租期限";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(328, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(154, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "租金所属时间";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(489, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(163, 22);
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
            this.label15.Size = new System.Drawing.Size(129, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "出租项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XM.Location = new System.Drawing.Point(4, 27);
            this.txt0XM.MaxLength = 8;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new System.Drawing.Size(129, 21);
            this.txt0XM.TabIndex = 11;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1XM.Location = new System.Drawing.Point(4, 56);
            this.txt1XM.MaxLength = 8;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new System.Drawing.Size(129, 21);
            this.txt1XM.TabIndex = 16;
            // 
            // txt2XM
            // 
            this.txt2XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2XM.Location = new System.Drawing.Point(4, 85);
            this.txt2XM.MaxLength = 8;
            this.txt2XM.Name = "txt2XM";
            this.txt2XM.Size = new System.Drawing.Size(129, 21);
            this.txt2XM.TabIndex = 21;
            // 
            // txt3XM
            // 
            this.txt3XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3XM.Location = new System.Drawing.Point(4, 114);
            this.txt3XM.MaxLength = 8;
            this.txt3XM.Name = "txt3XM";
            this.txt3XM.Size = new System.Drawing.Size(129, 21);
            this.txt3XM.TabIndex = 26;
            // 
            // txt0ZJBJ
            // 
            this.txt0ZJBJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ZJBJ.EditValue = "0.00";
            this.txt0ZJBJ.Location = new System.Drawing.Point(140, 27);
            this.txt0ZJBJ.Name = "txt0ZJBJ";
            this.txt0ZJBJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0ZJBJ.Properties.Appearance.Options.UseFont = true;
            this.txt0ZJBJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0ZJBJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0ZJBJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt0ZJBJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0ZJBJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0ZJBJ.Properties.MaxLength = 16;
            this.txt0ZJBJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0ZJBJ.Size = new System.Drawing.Size(71, 22);
            this.txt0ZJBJ.TabIndex = 12;
            // 
            // txt1ZJBJ
            // 
            this.txt1ZJBJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1ZJBJ.EditValue = "";
            this.txt1ZJBJ.Location = new System.Drawing.Point(140, 56);
            this.txt1ZJBJ.Name = "txt1ZJBJ";
            this.txt1ZJBJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1ZJBJ.Properties.Appearance.Options.UseFont = true;
            this.txt1ZJBJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1ZJBJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1ZJBJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt1ZJBJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1ZJBJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1ZJBJ.Properties.MaxLength = 16;
            this.txt1ZJBJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1ZJBJ.Size = new System.Drawing.Size(71, 22);
            this.txt1ZJBJ.TabIndex = 17;
            // 
            // txt2ZJBJ
            // 
            this.txt2ZJBJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2ZJBJ.EditValue = "";
            this.txt2ZJBJ.Location = new System.Drawing.Point(140, 85);
            this.txt2ZJBJ.Name = "txt2ZJBJ";
            this.txt2ZJBJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2ZJBJ.Properties.Appearance.Options.UseFont = true;
            this.txt2ZJBJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2ZJBJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt2ZJBJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt2ZJBJ.Properties.Mask.EditMask = "#############0.00";
            this.txt2ZJBJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2ZJBJ.Properties.MaxLength = 16;
            this.txt2ZJBJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2ZJBJ.Size = new System.Drawing.Size(71, 22);
            this.txt2ZJBJ.TabIndex = 22;
            // 
            // txt3ZJBJ
            // 
            this.txt3ZJBJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3ZJBJ.EditValue = "";
            this.txt3ZJBJ.Location = new System.Drawing.Point(140, 114);
            this.txt3ZJBJ.Name = "txt3ZJBJ";
            this.txt3ZJBJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3ZJBJ.Properties.Appearance.Options.UseFont = true;
            this.txt3ZJBJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3ZJBJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt3ZJBJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt3ZJBJ.Properties.Mask.EditMask = "#############0.00";
            this.txt3ZJBJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3ZJBJ.Properties.MaxLength = 16;
            this.txt3ZJBJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3ZJBJ.Size = new System.Drawing.Size(71, 22);
            this.txt3ZJBJ.TabIndex = 27;
            // 
            // txt0CZQX
            // 
            this.txt0CZQX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0CZQX.EditValue = "";
            this.txt0CZQX.Location = new System.Drawing.Point(218, 27);
            this.txt0CZQX.Name = "txt0CZQX";
            this.txt0CZQX.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0CZQX.Properties.Appearance.Options.UseFont = true;
            this.txt0CZQX.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0CZQX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0CZQX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt0CZQX.Properties.MaxLength = 20;
            this.txt0CZQX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0CZQX.Size = new System.Drawing.Size(103, 22);
            this.txt0CZQX.TabIndex = 13;
            // 
            // txt1CZQX
            // 
            this.txt1CZQX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1CZQX.EditValue = "";
            this.txt1CZQX.Location = new System.Drawing.Point(218, 56);
            this.txt1CZQX.Name = "txt1CZQX";
            this.txt1CZQX.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1CZQX.Properties.Appearance.Options.UseFont = true;
            this.txt1CZQX.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1CZQX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1CZQX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt1CZQX.Properties.MaxLength = 20;
            this.txt1CZQX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1CZQX.Size = new System.Drawing.Size(103, 22);
            this.txt1CZQX.TabIndex = 18;
            // 
            // txt2CZQX
            // 
            this.txt2CZQX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2CZQX.Location = new System.Drawing.Point(218, 85);
            this.txt2CZQX.Name = "txt2CZQX";
            this.txt2CZQX.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2CZQX.Properties.Appearance.Options.UseFont = true;
            this.txt2CZQX.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2CZQX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt2CZQX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt2CZQX.Properties.MaxLength = 20;
            this.txt2CZQX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2CZQX.Size = new System.Drawing.Size(103, 22);
            this.txt2CZQX.TabIndex = 23;
            // 
            // txt3CZQX
            // 
            this.txt3CZQX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3CZQX.Location = new System.Drawing.Point(218, 114);
            this.txt3CZQX.Name = "txt3CZQX";
            this.txt3CZQX.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3CZQX.Properties.Appearance.Options.UseFont = true;
            this.txt3CZQX.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3CZQX.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt3CZQX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt3CZQX.Properties.MaxLength = 20;
            this.txt3CZQX.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3CZQX.Size = new System.Drawing.Size(103, 22);
            this.txt3CZQX.TabIndex = 28;
            // 
            // txt0ZJSSSJ
            // 
            this.txt0ZJSSSJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ZJSSSJ.Location = new System.Drawing.Point(328, 27);
            this.txt0ZJSSSJ.Name = "txt0ZJSSSJ";
            this.txt0ZJSSSJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0ZJSSSJ.Properties.Appearance.Options.UseFont = true;
            this.txt0ZJSSSJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0ZJSSSJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0ZJSSSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt0ZJSSSJ.Properties.Mask.EditMask = "((1|2)\\d{3})-(0?[1-9]|(1[0-2]))-(0?[1-9]|[12][0-9]|[3][01])--((1|2)\\d{3})-(0?[1-9]|" +
                "1[0-2])-(0?[1-9]|[12][0-9]|[3][01])";
            this.txt0ZJSSSJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt0ZJSSSJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0ZJSSSJ.Size = new System.Drawing.Size(154, 22);
            this.txt0ZJSSSJ.TabIndex = 14;
            // 
            // txt1ZJSSSJ
            // 
            this.txt1ZJSSSJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1ZJSSSJ.Location = new System.Drawing.Point(328, 56);
            this.txt1ZJSSSJ.Name = "txt1ZJSSSJ";
            this.txt1ZJSSSJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1ZJSSSJ.Properties.Appearance.Options.UseFont = true;
            this.txt1ZJSSSJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1ZJSSSJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1ZJSSSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt1ZJSSSJ.Properties.Mask.EditMask = "((1|2)\\d{3})-(0?[1-9]|(1[0-2]))-(0?[1-9]|[12][0-9]|[3][01])--((1|2)\\d{3})-(0?[1-9]|" +
                "1[0-2])-(0?[1-9]|[12][0-9]|[3][01])";
            this.txt1ZJSSSJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt1ZJSSSJ.Properties.MaxLength = 22;
            this.txt1ZJSSSJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1ZJSSSJ.Size = new System.Drawing.Size(154, 22);
            this.txt1ZJSSSJ.TabIndex = 19;
            // 
            // txt2ZJSSSJ
            // 
            this.txt2ZJSSSJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2ZJSSSJ.Location = new System.Drawing.Point(328, 85);
            this.txt2ZJSSSJ.Name = "txt2ZJSSSJ";
            this.txt2ZJSSSJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2ZJSSSJ.Properties.Appearance.Options.UseFont = true;
            this.txt2ZJSSSJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2ZJSSSJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt2ZJSSSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt2ZJSSSJ.Properties.Mask.EditMask = "((1|2)\\d{3})-(0?[1-9]|(1[0-2]))-(0?[1-9]|[12][0-9]|[3][01])--((1|2)\\d{3})-(0?[1-9]|" +
                "1[0-2])-(0?[1-9]|[12][0-9]|[3][01])";
            this.txt2ZJSSSJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt2ZJSSSJ.Properties.MaxLength = 22;
            this.txt2ZJSSSJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2ZJSSSJ.Size = new System.Drawing.Size(154, 22);
            this.txt2ZJSSSJ.TabIndex = 24;
            // 
            // txt3ZJSSSJ
            // 
            this.txt3ZJSSSJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3ZJSSSJ.Location = new System.Drawing.Point(328, 114);
            this.txt3ZJSSSJ.Name = "txt3ZJSSSJ";
            this.txt3ZJSSSJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3ZJSSSJ.Properties.Appearance.Options.UseFont = true;
            this.txt3ZJSSSJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3ZJSSSJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt3ZJSSSJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt3ZJSSSJ.Properties.Mask.EditMask = "((1|2)\\d{3})-(0?[1-9]|(1[0-2]))-(0?[1-9]|[12][0-9]|[3][01])--((1|2)\\d{3})-(0?[1-9]|" +
                "1[0-2])-(0?[1-9]|[12][0-9]|[3][01])";
            this.txt3ZJSSSJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt3ZJSSSJ.Properties.MaxLength = 22;
            this.txt3ZJSSSJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3ZJSSSJ.Size = new System.Drawing.Size(154, 22);
            this.txt3ZJSSSJ.TabIndex = 29;
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(489, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(163, 22);
            this.txt0JE.TabIndex = 15;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(489, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(163, 22);
            this.txt1JE.TabIndex = 20;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JE.EditValue = "";
            this.txt2JE.Location = new System.Drawing.Point(489, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.MaxLength = 16;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(163, 22);
            this.txt2JE.TabIndex = 25;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt3JE
            // 
            this.txt3JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3JE.EditValue = "";
            this.txt3JE.Location = new System.Drawing.Point(489, 114);
            this.txt3JE.Name = "txt3JE";
            this.txt3JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt3JE.Properties.Appearance.Options.UseFont = true;
            this.txt3JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt3JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txt3JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.txt3JE.Properties.Mask.EditMask = "#############0.00";
            this.txt3JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt3JE.Properties.MaxLength = 16;
            this.txt3JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt3JE.Size = new System.Drawing.Size(163, 22);
            this.txt3JE.TabIndex = 30;
            this.txt3JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "出租地点：";
            // 
            // RentalInvoiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "RentalInvoiceControl";
            this.Size = new System.Drawing.Size(657, 254);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZJBJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZJBJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2ZJBJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3ZJBJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0CZQX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1CZQX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2CZQX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3CZQX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZJSSSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZJSSSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2ZJSSSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3ZJSSSJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3JE.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private System.Windows.Forms.TextBox txtCZDD;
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
        private System.Windows.Forms.TextBox txt0XM;
        private System.Windows.Forms.TextBox txt1XM;
        private System.Windows.Forms.TextBox txt2XM;
        private System.Windows.Forms.TextBox txt3XM;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txt0ZJBJ;
        private DevExpress.XtraEditors.TextEdit txt1ZJBJ;
        private DevExpress.XtraEditors.TextEdit txt2ZJBJ;
        private DevExpress.XtraEditors.TextEdit txt3ZJBJ;
        private DevExpress.XtraEditors.TextEdit txt0CZQX;
        private DevExpress.XtraEditors.TextEdit txt1CZQX;
        private DevExpress.XtraEditors.TextEdit txt2CZQX;
        private DevExpress.XtraEditors.TextEdit txt3CZQX;
        private DevExpress.XtraEditors.TextEdit txt0ZJSSSJ;
        private DevExpress.XtraEditors.TextEdit txt1ZJSSSJ;
        private DevExpress.XtraEditors.TextEdit txt2ZJSSSJ;
        private DevExpress.XtraEditors.TextEdit txt3ZJSSSJ;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        private DevExpress.XtraEditors.TextEdit txt3JE;
	}
}
