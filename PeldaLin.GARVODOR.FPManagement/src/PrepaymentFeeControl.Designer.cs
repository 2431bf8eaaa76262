namespace PeldaLin.GARVODOR.FPManagement
{
    partial class PrepaymentFeeControl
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.InvoiceAmountBox = new System.Windows.Forms.TextBox();
            this.InvoiceAmountUpperBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSQLJCS = new DevExpress.XtraEditors.TextEdit();
            this.txtSQLJJE = new DevExpress.XtraEditors.TextEdit();
            this.txtBQLJJE = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLJCS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLJJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBQLJJE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.InvoiceAmountBox);
            this.panel1.Controls.Add(this.InvoiceAmountUpperBox);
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
            this.txtJKFS.Location = new System.Drawing.Point(101, 142);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(101, 21);
            this.txtJKFS.TabIndex = 13;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(451, 176);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 12);
            this.label24.TabIndex = 15;
            this.label24.Text = "金额（小写）：";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 176);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(89, 12);
            this.label23.TabIndex = 14;
            this.label23.Text = "金额（大写）：";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(33, 147);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 13;
            this.label22.Text = "缴款方式：";
            // 
            // InvoiceAmountBox
            // 
            this.InvoiceAmountBox.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceAmountBox.Location = new System.Drawing.Point(540, 172);
            this.InvoiceAmountBox.Name = "txtFPJE";
            this.InvoiceAmountBox.ReadOnly = true;
            this.InvoiceAmountBox.Size = new System.Drawing.Size(114, 21);
            this.InvoiceAmountBox.TabIndex = 16;
            this.InvoiceAmountBox.Text = "0.00";
            this.InvoiceAmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // InvoiceAmountUpperBox
            // 
            this.InvoiceAmountUpperBox.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceAmountUpperBox.Location = new System.Drawing.Point(101, 172);
            this.InvoiceAmountUpperBox.Name = "txtUPFPJE";
            this.InvoiceAmountUpperBox.ReadOnly = true;
            this.InvoiceAmountUpperBox.Size = new System.Drawing.Size(238, 21);
            this.InvoiceAmountUpperBox.TabIndex = 15;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.36655F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.63345F));
            this.tableLayoutPanel2.Controls.Add(this.label14, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.label18, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtSQLJCS, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtSQLJJE, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtBQLJJE, 1, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(43, 36);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(587, 89);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label14.Location = new System.Drawing.Point(4, 1);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(212, 28);
            this.label14.TabIndex = 0;
            this.label14.Text = "上期累计次数";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(4, 30);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(212, 28);
            this.label16.TabIndex = 2;
            this.label16.Text = "上期累计金额";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(4, 59);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(212, 29);
            this.label18.TabIndex = 4;
            this.label18.Text = "本期累计金额";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSQLJCS
            // 
            this.txtSQLJCS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSQLJCS.EditValue = "0";
            this.txtSQLJCS.Location = new System.Drawing.Point(223, 4);
            this.txtSQLJCS.Name = "txtSQLJCS";
            this.txtSQLJCS.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSQLJCS.Properties.Appearance.Options.UseFont = true;
            this.txtSQLJCS.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSQLJCS.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSQLJCS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtSQLJCS.Properties.Mask.EditMask = "#########0";
            this.txtSQLJCS.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSQLJCS.Properties.MaxLength = 10;
            this.txtSQLJCS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSQLJCS.Size = new System.Drawing.Size(360, 22);
            this.txtSQLJCS.TabIndex = 10;
            // 
            // txtSQLJJE
            // 
            this.txtSQLJJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSQLJJE.EditValue = "0.00";
            this.txtSQLJJE.Location = new System.Drawing.Point(223, 33);
            this.txtSQLJJE.Name = "txtSQLJJE";
            this.txtSQLJJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSQLJJE.Properties.Appearance.Options.UseFont = true;
            this.txtSQLJJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txtSQLJJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSQLJJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtSQLJJE.Properties.Mask.EditMask = "#############0.00";
            this.txtSQLJJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSQLJJE.Properties.MaxLength = 16;
            this.txtSQLJJE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtSQLJJE.Size = new System.Drawing.Size(360, 22);
            this.txtSQLJJE.TabIndex = 11;
            // 
            // txtBQLJJE
            // 
            this.txtBQLJJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBQLJJE.EditValue = "0.00";
            this.txtBQLJJE.Location = new System.Drawing.Point(223, 62);
            this.txtBQLJJE.Name = "txtBQLJJE";
            this.txtBQLJJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBQLJJE.Properties.Appearance.Options.UseFont = true;
            this.txtBQLJJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBQLJJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtBQLJJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtBQLJJE.Properties.Mask.EditMask = "#############0.00";
            this.txtBQLJJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBQLJJE.Properties.MaxLength = 16;
            this.txtBQLJJE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBQLJJE.Size = new System.Drawing.Size(360, 22);
            this.txtBQLJJE.TabIndex = 12;
            this.txtBQLJJE.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // PrepaymentFeeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcYSKSF";
            this.Size = new System.Drawing.Size(657, 210);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLJCS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSQLJJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBQLJJE.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox InvoiceAmountBox;
        public System.Windows.Forms.TextBox InvoiceAmountUpperBox;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit txtSQLJCS;
        private DevExpress.XtraEditors.TextEdit txtSQLJJE;
        private DevExpress.XtraEditors.TextEdit txtBQLJJE;
    }
}
