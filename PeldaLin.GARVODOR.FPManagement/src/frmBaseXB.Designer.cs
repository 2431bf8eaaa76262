namespace PeldaLin.GARVODOR.FPManagement
{
    partial class frmBaseXB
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblRight = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.txtSKFMC = new System.Windows.Forms.TextBox();
            this.txtKPR = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtKPRQ = new System.Windows.Forms.TextBox();
            this.txtFPHM = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtFPHM2 = new System.Windows.Forms.TextBox();
            this.txtBZFPDM2 = new System.Windows.Forms.TextBox();
            this.txtBZFPDM = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.btnSetting = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.txtCZYY = new DevExpress.XtraEditors.MemoEdit();
            this.txtCZJE = new DevExpress.XtraEditors.SpinEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnPrintTest = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCZYY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCZJE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblRight);
            this.panel1.Controls.Add(this.label38);
            this.panel1.Controls.Add(this.txtSKFMC);
            this.panel1.Controls.Add(this.txtKPR);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.txtKPRQ);
            this.panel1.Controls.Add(this.txtFPHM);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.txtBZFPDM);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.lblTitle1);
            this.panel1.Location = new System.Drawing.Point(11, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(739, 489);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(633, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 20);
            this.label1.TabIndex = 35;
            this.label1.Text = "沈阳";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Visible = false;
            // 
            // lblRight
            // 
            this.lblRight.Location = new System.Drawing.Point(718, 183);
            this.lblRight.Name = "lblRight";
            this.lblRight.Size = new System.Drawing.Size(16, 204);
            this.lblRight.TabIndex = 34;
            this.lblRight.Text = "第二联  记账联 收款方记账凭证";
            this.lblRight.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(465, 463);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(89, 12);
            this.label38.TabIndex = 33;
            this.label38.Text = "开票单位签章：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSKFMC
            // 
            this.txtSKFMC.BackColor = System.Drawing.Color.LightGray;
            this.txtSKFMC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSKFMC.Enabled = false;
            this.txtSKFMC.Location = new System.Drawing.Point(553, 461);
            this.txtSKFMC.Name = "txtSKFMC";
            this.txtSKFMC.Size = new System.Drawing.Size(165, 14);
            this.txtSKFMC.TabIndex = 32;
            // 
            // txtKPR
            // 
            this.txtKPR.BackColor = System.Drawing.Color.LightGray;
            this.txtKPR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKPR.Enabled = false;
            this.txtKPR.Location = new System.Drawing.Point(63, 461);
            this.txtKPR.Name = "txtKPR";
            this.txtKPR.Size = new System.Drawing.Size(132, 14);
            this.txtKPR.TabIndex = 31;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(16, 461);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 30;
            this.label37.Text = "开票人：";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Location = new System.Drawing.Point(13, 75);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(77, 89);
            this.panel3.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "机器号码";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "机打号码";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "机打代码";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtKPRQ
            // 
            this.txtKPRQ.BackColor = System.Drawing.Color.LightGray;
            this.txtKPRQ.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtKPRQ.Enabled = false;
            this.txtKPRQ.Location = new System.Drawing.Point(70, 56);
            this.txtKPRQ.Name = "txtKPRQ";
            this.txtKPRQ.Size = new System.Drawing.Size(100, 14);
            this.txtKPRQ.TabIndex = 28;
            // 
            // txtFPHM
            // 
            this.txtFPHM.BackColor = System.Drawing.Color.LightGray;
            this.txtFPHM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFPHM.Enabled = false;
            this.txtFPHM.Location = new System.Drawing.Point(576, 59);
            this.txtFPHM.Name = "txtFPHM";
            this.txtFPHM.Size = new System.Drawing.Size(100, 14);
            this.txtFPHM.TabIndex = 28;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.txtFPHM2);
            this.panel4.Controls.Add(this.txtBZFPDM2);
            this.panel4.Location = new System.Drawing.Point(83, 75);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(259, 89);
            this.panel4.TabIndex = 0;
            // 
            // txtFPHM2
            // 
            this.txtFPHM2.BackColor = System.Drawing.Color.LightGray;
            this.txtFPHM2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFPHM2.Enabled = false;
            this.txtFPHM2.Location = new System.Drawing.Point(9, 38);
            this.txtFPHM2.Name = "txtFPHM2";
            this.txtFPHM2.Size = new System.Drawing.Size(225, 14);
            this.txtFPHM2.TabIndex = 1;
            // 
            // txtBZFPDM2
            // 
            this.txtBZFPDM2.BackColor = System.Drawing.Color.LightGray;
            this.txtBZFPDM2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBZFPDM2.Enabled = false;
            this.txtBZFPDM2.Location = new System.Drawing.Point(9, 9);
            this.txtBZFPDM2.Name = "txtBZFPDM2";
            this.txtBZFPDM2.Size = new System.Drawing.Size(225, 14);
            this.txtBZFPDM2.TabIndex = 0;
            // 
            // txtBZFPDM
            // 
            this.txtBZFPDM.BackColor = System.Drawing.Color.LightGray;
            this.txtBZFPDM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBZFPDM.Enabled = false;
            this.txtBZFPDM.Location = new System.Drawing.Point(576, 40);
            this.txtBZFPDM.Name = "txtBZFPDM";
            this.txtBZFPDM.Size = new System.Drawing.Size(100, 14);
            this.txtBZFPDM.TabIndex = 27;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(520, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 25;
            this.label5.Text = "发票号码";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(519, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 24;
            this.label4.Text = "发票代码";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 57);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "开票日期";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.panel6);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel9);
            this.panel2.Location = new System.Drawing.Point(13, 75);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(699, 373);
            this.panel2.TabIndex = 6;
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Location = new System.Drawing.Point(376, -1);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(322, 89);
            this.panel6.TabIndex = 1;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.label10);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Location = new System.Drawing.Point(327, -1);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(52, 89);
            this.panel5.TabIndex = 0;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 65);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 2;
            this.label11.Text = "码";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 40);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 1;
            this.label10.Text = "控";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 14);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "税";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.Location = new System.Drawing.Point(-1, 87);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(699, 285);
            this.panel9.TabIndex = 19;
            // 
            // lblTitle1
            // 
            this.lblTitle1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle1.Location = new System.Drawing.Point(137, 19);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(403, 33);
            this.lblTitle1.TabIndex = 0;
            this.lblTitle1.Text = "建 筑 业 统 一 发 票（自 开）";
            this.lblTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button1.Location = new System.Drawing.Point(694, 511);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(56, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "退出(&X)";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // btnSetting
            // 
            this.btnSetting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSetting.Location = new System.Drawing.Point(377, 511);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(85, 23);
            this.btnSetting.TabIndex = 6;
            this.btnSetting.Text = "打印参数设置";
            this.btnSetting.UseVisualStyleBackColor = true;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrint.Location = new System.Drawing.Point(626, 511);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(63, 23);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Text = "打印(&P)";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtCZYY
            // 
            this.txtCZYY.Location = new System.Drawing.Point(75, 511);
            this.txtCZYY.Name = "txtCZYY";
            this.txtCZYY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCZYY.Properties.MaxLength = 10;
            this.txtCZYY.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtCZYY.Size = new System.Drawing.Size(143, 23);
            this.txtCZYY.TabIndex = 1008;
            this.txtCZYY.Visible = false;
            // 
            // txtCZJE
            // 
            this.txtCZJE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCZJE.Location = new System.Drawing.Point(285, 511);
            this.txtCZJE.Name = "txtCZJE";
            this.txtCZJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCZJE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, ((System.Drawing.Image)(null)))});
            this.txtCZJE.Properties.DisplayFormat.FormatString = "n2";
            this.txtCZJE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCZJE.Properties.Mask.EditMask = "n2";
            this.txtCZJE.Properties.MaxLength = 9;
            this.txtCZJE.Properties.MinValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
            this.txtCZJE.Size = new System.Drawing.Size(85, 23);
            this.txtCZJE.TabIndex = 1007;
            this.txtCZJE.Visible = false;
            this.txtCZJE.EditValueChanged += new System.EventHandler(this.txtCZJE_EditValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(221, 517);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 1005;
            this.label16.Text = "冲帐金额：";
            this.label16.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(11, 517);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 1006;
            this.label15.Text = "冲帐原因：";
            this.label15.Visible = false;
            // 
            // btnPreview
            // 
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPreview.Location = new System.Drawing.Point(468, 511);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(84, 23);
            this.btnPreview.TabIndex = 1009;
            this.btnPreview.Text = "打印预览(&V)";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnPrintTest
            // 
            this.btnPrintTest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrintTest.Location = new System.Drawing.Point(558, 511);
            this.btnPrintTest.Name = "btnPrintTest";
            this.btnPrintTest.Size = new System.Drawing.Size(62, 23);
            this.btnPrintTest.TabIndex = 1010;
            this.btnPrintTest.Text = "打印测试";
            this.btnPrintTest.UseVisualStyleBackColor = true;
            this.btnPrintTest.Click += new System.EventHandler(this.btnPrintTest_Click);
            // 
            // frmBaseXB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(762, 546);
            this.Controls.Add(this.btnPrintTest);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.txtCZYY);
            this.Controls.Add(this.txtCZJE);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnSetting);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBaseXB";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "发票开具";
            this.Load += new System.EventHandler(this.frmBaseXB_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBaseXB_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCZYY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCZJE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTitle1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFPHM;
        private System.Windows.Forms.TextBox txtBZFPDM;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtFPHM2;
        private System.Windows.Forms.TextBox txtBZFPDM2;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox txtSKFMC;
        private System.Windows.Forms.TextBox txtKPR;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtKPRQ;
        private System.Windows.Forms.Button btnSetting;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Label lblRight;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.MemoEdit txtCZYY;
        private DevExpress.XtraEditors.SpinEdit txtCZJE;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnPrintTest;
    }
}
