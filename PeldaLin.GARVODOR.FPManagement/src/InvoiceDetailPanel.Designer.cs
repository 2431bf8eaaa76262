namespace PeldaLin.GARVODOR.FPManagement
{
    partial class InvoiceDetailPanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.InvoiceTotalAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt0XM = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1XM = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceTotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.InvoiceTotalAmount);
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 151);
            this.panel1.TabIndex = 0;
            // 
            // InvoiceTotalAmount
            // 
            this.InvoiceTotalAmount.EditValue = "0.00";
            this.InvoiceTotalAmount.Location = new System.Drawing.Point(570, 118);
            this.InvoiceTotalAmount.Name = "txtFPJE";
            this.InvoiceTotalAmount.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceTotalAmount.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.InvoiceTotalAmount.Properties.Appearance.Options.UseBackColor = true;
            this.InvoiceTotalAmount.Properties.Appearance.Options.UseForeColor = true;
            this.InvoiceTotalAmount.Properties.Appearance.Options.UseTextOptions = true;
            this.InvoiceTotalAmount.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.InvoiceTotalAmount.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.InvoiceTotalAmount.Properties.Mask.EditMask = "##########0.00";
            this.InvoiceTotalAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.InvoiceTotalAmount.Properties.ReadOnly = true;
            this.InvoiceTotalAmount.Size = new System.Drawing.Size(83, 23);
            this.InvoiceTotalAmount.TabIndex = 14;
            this.InvoiceTotalAmount.EditValueChanged += new System.EventHandler(this.InvoiceTotalAmount_EditValueChanged);
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(80, 93);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 13;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Enabled = false;
            this.txtUPFPJE.Location = new System.Drawing.Point(82, 120);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(317, 21);
            this.txtUPFPJE.TabIndex = 15;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 124);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "合计金额：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 97);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 71;
            this.label3.Text = "缴款方式：";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.14925F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.85075F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 76F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0XM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1XM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(657, 87);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(249, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "单 位";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(354, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "数量";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(443, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(70, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "单价";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(520, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(133, 22);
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
            this.label15.Size = new System.Drawing.Size(238, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "经 营 项 目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0XM
            // 
            this.txt0XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0XM.Location = new System.Drawing.Point(4, 27);
            this.txt0XM.MaxLength = 15;
            this.txt0XM.Name = "txt0XM";
            this.txt0XM.Size = new System.Drawing.Size(238, 21);
            this.txt0XM.TabIndex = 10;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Location = new System.Drawing.Point(249, 27);
            this.txt0DW.MaxLength = 6;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(98, 21);
            this.txt0DW.TabIndex = 11;
            // 
            // txt1XM
            // 
            this.txt1XM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1XM.Location = new System.Drawing.Point(4, 59);
            this.txt1XM.MaxLength = 15;
            this.txt1XM.Name = "txt1XM";
            this.txt1XM.Size = new System.Drawing.Size(238, 21);
            this.txt1XM.TabIndex = 15;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Location = new System.Drawing.Point(249, 59);
            this.txt1DW.MaxLength = 6;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(98, 21);
            this.txt1DW.TabIndex = 16;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.EditValue = "0";
            this.txt0SL.Location = new System.Drawing.Point(354, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0SL.Properties.Mask.EditMask = "#############0.00";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.Properties.MaxLength = 16;
            this.txt0SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0SL.Size = new System.Drawing.Size(82, 22);
            this.txt0SL.TabIndex = 12;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.EditValue = "";
            this.txt1SL.Location = new System.Drawing.Point(354, 59);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1SL.Properties.Mask.EditMask = "#############0.00";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.Properties.MaxLength = 16;
            this.txt1SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1SL.Size = new System.Drawing.Size(82, 22);
            this.txt1SL.TabIndex = 17;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.000";
            this.txt0DJ.Location = new System.Drawing.Point(443, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.000";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.Properties.MaxLength = 8;
            this.txt0DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0DJ.Size = new System.Drawing.Size(70, 22);
            this.txt0DJ.TabIndex = 13;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.EditValue = "";
            this.txt1DJ.Location = new System.Drawing.Point(443, 59);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1DJ.Properties.Mask.EditMask = "############0.000";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.Properties.MaxLength = 8;
            this.txt1DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1DJ.Size = new System.Drawing.Size(70, 22);
            this.txt1DJ.TabIndex = 18;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(520, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(133, 22);
            this.txt0JE.TabIndex = 14;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(520, 59);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(133, 22);
            this.txt1JE.TabIndex = 19;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
            // 
            // InvoiceDetailPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "InvoiceDetailPanel";
            this.Size = new System.Drawing.Size(657, 151);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InvoiceTotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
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
        private DevExpress.XtraEditors.TextEdit txt0SL;
        private DevExpress.XtraEditors.TextEdit txt1SL;
        private DevExpress.XtraEditors.TextEdit txt0DJ;
        private DevExpress.XtraEditors.TextEdit txt1DJ;
        private DevExpress.XtraEditors.TextEdit txt0JE;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit InvoiceTotalAmount;
        private System.Windows.Forms.TextBox txtUPFPJE;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        public System.Windows.Forms.Label label3;
    }
}
