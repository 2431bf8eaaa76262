namespace PeldaLin.GARVODOR.CICTaxModule
{
    partial class FinancialReportView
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
            this.btnReportCheck = new System.Windows.Forms.Button();
            this.btnQuit = new System.Windows.Forms.Button();
            this.lblSKSSQ = new System.Windows.Forms.Label();
            this.lblstAudit = new System.Windows.Forms.Label();
            this.radMonth = new System.Windows.Forms.RadioButton();
            this.radQuarter = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // btnReportCheck
            // 
            this.btnReportCheck.BackColor = System.Drawing.Color.Transparent;
            this.btnReportCheck.Location = new System.Drawing.Point(510, 216);
            this.btnReportCheck.Name = "btnReportCheck";
            this.btnReportCheck.Size = new System.Drawing.Size(214, 35);
            this.btnReportCheck.TabIndex = 0;
            this.btnReportCheck.Text = "报表审核";
            this.btnReportCheck.UseVisualStyleBackColor = false;
            this.btnReportCheck.Click += new System.EventHandler(this.btnReportCheck_Click);
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = System.Drawing.Color.Transparent;
            this.btnQuit.Location = new System.Drawing.Point(696, 486);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 23);
            this.btnQuit.TabIndex = 4;
            this.btnQuit.Text = "退出";
            this.btnQuit.UseVisualStyleBackColor = false;
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_Click);
            // 
            // lblSKSSQ
            // 
            this.lblSKSSQ.AutoSize = true;
            this.lblSKSSQ.BackColor = System.Drawing.Color.Transparent;
            this.lblSKSSQ.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.lblSKSSQ.ForeColor = System.Drawing.Color.DimGray;
            this.lblSKSSQ.Location = new System.Drawing.Point(345, 9);
            this.lblSKSSQ.Name = "lblSKSSQ";
            this.lblSKSSQ.Size = new System.Drawing.Size(55, 14);
            this.lblSKSSQ.TabIndex = 10;
            this.lblSKSSQ.Text = "label1";
            this.lblSKSSQ.Visible = false;
            // 
            // lblstAudit
            // 
            this.lblstAudit.AutoSize = true;
            this.lblstAudit.BackColor = System.Drawing.Color.Transparent;
            this.lblstAudit.Location = new System.Drawing.Point(597, 186);
            this.lblstAudit.Name = "lblstAudit";
            this.lblstAudit.Size = new System.Drawing.Size(41, 12);
            this.lblstAudit.TabIndex = 11;
            this.lblstAudit.Text = "label1";
            this.lblstAudit.TextChanged += new System.EventHandler(this.lblstAudit_TextChanged);
            // 
            // radMonth
            // 
            this.radMonth.AutoSize = true;
            this.radMonth.BackColor = System.Drawing.Color.Transparent;
            this.radMonth.Checked = true;
            this.radMonth.Location = new System.Drawing.Point(323, 96);
            this.radMonth.Name = "radMonth";
            this.radMonth.Size = new System.Drawing.Size(47, 16);
            this.radMonth.TabIndex = 12;
            this.radMonth.TabStop = true;
            this.radMonth.Text = "月报";
            this.radMonth.UseVisualStyleBackColor = false;
            // 
            // radQuarter
            // 
            this.radQuarter.AutoSize = true;
            this.radQuarter.BackColor = System.Drawing.Color.Transparent;
            this.radQuarter.Location = new System.Drawing.Point(376, 96);
            this.radQuarter.Name = "radQuarter";
            this.radQuarter.Size = new System.Drawing.Size(47, 16);
            this.radQuarter.TabIndex = 13;
            this.radQuarter.TabStop = true;
            this.radQuarter.Text = "季报";
            this.radQuarter.UseVisualStyleBackColor = false;
            // 
            // FinancialReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CICTaxModule.Properties.Resources.dplct4;
            this.ClientSize = new System.Drawing.Size(808, 521);
            this.Controls.Add(this.radQuarter);
            this.Controls.Add(this.radMonth);
            this.Controls.Add(this.lblstAudit);
            this.Controls.Add(this.lblSKSSQ);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.btnReportCheck);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "FinancialReportView";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "财务报表申报向导";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FinancialReportView_FormClosed);
            this.Load += new System.EventHandler(this.FinancialReportView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btnReportCheck;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Label lblSKSSQ;
        private System.Windows.Forms.Label lblstAudit;
        private System.Windows.Forms.RadioButton radMonth;
        private System.Windows.Forms.RadioButton radQuarter;
    }
}
