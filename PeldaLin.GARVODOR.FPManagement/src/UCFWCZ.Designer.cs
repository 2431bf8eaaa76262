namespace PeldaLin.GARVODOR.FPManagement
{
    using System;
    public partial class UcFWCZ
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
            this.txtFPJE = new DevExpress.XtraEditors.TextEdit();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtNZJBZ = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.txtQSQX = new DevExpress.XtraEditors.TextEdit();
            this.txtJZQX = new DevExpress.XtraEditors.TextEdit();
            this.txtYZJBZ = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label21 = new System.Windows.Forms.Label();
            this.txtZYXZ = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label19 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtFWDZ = new System.Windows.Forms.TextBox();
            this.txtCZHTQX = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFPJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNZJBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQSQX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJZQX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYZJBZ.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.tableLayoutPanel4);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 208);
            this.panel1.TabIndex = 0;
            // 
            // txtFPJE
            // 
            this.txtFPJE.EditValue = "0.00";
            this.txtFPJE.Location = new System.Drawing.Point(543, 181);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFPJE.Properties.Appearance.Options.UseFont = true;
            this.txtFPJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFPJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFPJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtFPJE.Properties.Mask.EditMask = "#############0.00";
            this.txtFPJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFPJE.Properties.MaxLength = 20;
            this.txtFPJE.Size = new System.Drawing.Size(109, 22);
            this.txtFPJE.TabIndex = 19;
            this.txtFPJE.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(103, 157);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 18;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 4;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28.70091F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.2991F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 224F));
            this.tableLayoutPanel4.Controls.Add(this.txtNZJBZ, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.label22, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label25, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.label24, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label23, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtQSQX, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtJZQX, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtYZJBZ, 3, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 86);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(657, 58);
            this.tableLayoutPanel4.TabIndex = 14;
            // 
            // txtNZJBZ
            // 
            this.txtNZJBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNZJBZ.EditValue = "0.00";
            this.txtNZJBZ.Location = new System.Drawing.Point(93, 32);
            this.txtNZJBZ.Name = "txtNZJBZ";
            this.txtNZJBZ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNZJBZ.Properties.Appearance.Options.UseFont = true;
            this.txtNZJBZ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtNZJBZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtNZJBZ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtNZJBZ.Properties.Mask.EditMask = "#############0.00";
            this.txtNZJBZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNZJBZ.Properties.MaxLength = 20;
            this.txtNZJBZ.Size = new System.Drawing.Size(213, 22);
            this.txtNZJBZ.TabIndex = 16;
            this.txtNZJBZ.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(4, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(82, 27);
            this.label22.TabIndex = 12;
            this.label22.Text = "所属期限起";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(313, 29);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(114, 28);
            this.label25.TabIndex = 16;
            this.label25.Text = "月租金标准";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(313, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(114, 27);
            this.label24.TabIndex = 14;
            this.label24.Text = "所属期限至";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Location = new System.Drawing.Point(4, 29);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(82, 28);
            this.label23.TabIndex = 13;
            this.label23.Text = "年租金标准";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtQSQX
            // 
            this.txtQSQX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQSQX.EditValue = "";
            this.txtQSQX.Location = new System.Drawing.Point(93, 4);
            this.txtQSQX.Name = "txtQSQX";
            this.txtQSQX.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtQSQX.Properties.Appearance.Options.UseFont = true;
            this.txtQSQX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtQSQX.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtQSQX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtQSQX.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtQSQX.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtQSQX.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQSQX.Size = new System.Drawing.Size(213, 22);
            this.txtQSQX.TabIndex = 14;
            this.txtQSQX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQSQX_KeyPress);
            // 
            // txtJZQX
            // 
            this.txtJZQX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJZQX.EditValue = "";
            this.txtJZQX.Location = new System.Drawing.Point(434, 4);
            this.txtJZQX.Name = "txtJZQX";
            this.txtJZQX.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJZQX.Properties.Appearance.Options.UseFont = true;
            this.txtJZQX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtJZQX.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtJZQX.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtJZQX.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtJZQX.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtJZQX.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtJZQX.Size = new System.Drawing.Size(219, 22);
            this.txtJZQX.TabIndex = 15;
            this.txtJZQX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtQSQX_KeyPress);
            // 
            // txtYZJBZ
            // 
            this.txtYZJBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYZJBZ.EditValue = "0.00";
            this.txtYZJBZ.Location = new System.Drawing.Point(434, 32);
            this.txtYZJBZ.Name = "txtYZJBZ";
            this.txtYZJBZ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtYZJBZ.Properties.Appearance.Options.UseFont = true;
            this.txtYZJBZ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtYZJBZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtYZJBZ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtYZJBZ.Properties.Mask.EditMask = "#############0.00";
            this.txtYZJBZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtYZJBZ.Properties.MaxLength = 20;
            this.txtYZJBZ.Size = new System.Drawing.Size(219, 22);
            this.txtYZJBZ.TabIndex = 17;
            this.txtYZJBZ.EditValueChanged += new System.EventHandler(this.txtYZJBZ_EditValueChanged);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 567F));
            this.tableLayoutPanel3.Controls.Add(this.label21, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtZYXZ, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 57);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(657, 30);
            this.tableLayoutPanel3.TabIndex = 13;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(4, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 28);
            this.label21.TabIndex = 10;
            this.label21.Text = "租用性质";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtZYXZ
            // 
            this.txtZYXZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZYXZ.Location = new System.Drawing.Point(92, 4);
            this.txtZYXZ.MaxLength = 30;
            this.txtZYXZ.Name = "txtZYXZ";
            this.txtZYXZ.Size = new System.Drawing.Size(561, 21);
            this.txtZYXZ.TabIndex = 13;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Location = new System.Drawing.Point(103, 182);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.ReadOnly = true;
            this.txtUPFPJE.Size = new System.Drawing.Size(246, 21);
            this.txtUPFPJE.TabIndex = 20;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.87195F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 86.12805F));
            this.tableLayoutPanel2.Controls.Add(this.label19, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtFWDZ, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtCZHTQX, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55.76923F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44.23077F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(657, 58);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(4, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 30);
            this.label19.TabIndex = 8;
            this.label19.Text = "房屋地址";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(4, 32);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(84, 25);
            this.label16.TabIndex = 6;
            this.label16.Text = "承租合同期限";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFWDZ
            // 
            this.txtFWDZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFWDZ.Location = new System.Drawing.Point(95, 4);
            this.txtFWDZ.MaxLength = 30;
            this.txtFWDZ.Name = "txtFWDZ";
            this.txtFWDZ.Size = new System.Drawing.Size(558, 21);
            this.txtFWDZ.TabIndex = 10;
            // 
            // txtCZHTQX
            // 
            this.txtCZHTQX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCZHTQX.Location = new System.Drawing.Point(95, 35);
            this.txtCZHTQX.MaxLength = 30;
            this.txtCZHTQX.Name = "txtCZHTQX";
            this.txtCZHTQX.Size = new System.Drawing.Size(558, 21);
            this.txtCZHTQX.TabIndex = 11;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(451, 186);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 12);
            this.label28.TabIndex = 12;
            this.label28.Text = "金额（小写）：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(8, 186);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 14;
            this.label27.Text = "金额（大写）：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(32, 162);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 15;
            this.label26.Text = "缴款方式：";
            // 
            // UcFWCZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcFWCZ";
            this.Size = new System.Drawing.Size(657, 208);
            this.Load += new System.EventHandler(this.UcFWCZ_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFPJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNZJBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQSQX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJZQX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYZJBZ.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtZYXZ;
        public System.Windows.Forms.TextBox txtUPFPJE;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtFWDZ;
        private System.Windows.Forms.TextBox txtCZHTQX;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private DevExpress.XtraEditors.TextEdit txtQSQX;
        private DevExpress.XtraEditors.TextEdit txtJZQX;
        private DevExpress.XtraEditors.TextEdit txtNZJBZ;
        private DevExpress.XtraEditors.TextEdit txtYZJBZ;
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        public DevExpress.XtraEditors.TextEdit txtFPJE;
    }
}
