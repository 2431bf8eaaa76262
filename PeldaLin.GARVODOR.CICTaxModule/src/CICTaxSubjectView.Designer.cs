namespace PeldaLin.GARVODOR.CICTaxModule
{
    partial class CICTaxSubjectView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CICTaxSubjectView));
            this.lblPrepareTaxInfo = new System.Windows.Forms.Label();
            this.lblMBKS = new System.Windows.Forms.Label();
            this.lblPrepareIn = new System.Windows.Forms.Label();
            this.lblDataInit = new System.Windows.Forms.Label();
            this.lblDataCur = new System.Windows.Forms.Label();
            this.lblCapital = new System.Windows.Forms.Label();
            this.btnReportGenerate = new System.Windows.Forms.Button();
            this.lblReport = new System.Windows.Forms.Label();
            this.btnQuit = new System.Windows.Forms.Button();
            this.lblSKSSQ = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPrepareTaxInfo
            // 
            this.lblPrepareTaxInfo.AutoSize = true;
            this.lblPrepareTaxInfo.BackColor = System.Drawing.Color.FromArgb(205, 234, 246);
            this.lblPrepareTaxInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrepareTaxInfo.Location = new System.Drawing.Point(103, 89);
            this.lblPrepareTaxInfo.Name = "lblPrepareTaxInfo";
            this.lblPrepareTaxInfo.Size = new System.Drawing.Size(77, 12);
            this.lblPrepareTaxInfo.TabIndex = 0;
            this.lblPrepareTaxInfo.Text = "涉税参数录入";
            this.lblPrepareTaxInfo.Click += new System.EventHandler(this.lblPrepareTaxInfo_Click);
            // 
            // lblMBKS
            // 
            this.lblMBKS.AutoSize = true;
            this.lblMBKS.BackColor = System.Drawing.Color.FromArgb(205, 234, 246);
            this.lblMBKS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblMBKS.Location = new System.Drawing.Point(103, 119);
            this.lblMBKS.Name = "lblMBKS";
            this.lblMBKS.Size = new System.Drawing.Size(125, 12);
            this.lblMBKS.TabIndex = 1;
            this.lblMBKS.Text = "弥补亏损历史信息录入";
            this.lblMBKS.Click += new System.EventHandler(this.lblMBKS_Click);
            // 
            // lblPrepareIn
            // 
            this.lblPrepareIn.AutoSize = true;
            this.lblPrepareIn.BackColor = System.Drawing.Color.FromArgb(217, 241, 250);
            this.lblPrepareIn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblPrepareIn.Location = new System.Drawing.Point(103, 347);
            this.lblPrepareIn.Name = "lblPrepareIn";
            this.lblPrepareIn.Size = new System.Drawing.Size(77, 12);
            this.lblPrepareIn.TabIndex = 2;
            this.lblPrepareIn.Text = "财务系统导入";
            this.lblPrepareIn.Visible = false;
            this.lblPrepareIn.Click += new System.EventHandler(this.lblPrepareIn_Click);
            // 
            // lblDataInit
            // 
            this.lblDataInit.AutoSize = true;
            this.lblDataInit.BackColor = System.Drawing.Color.FromArgb(217, 241, 250);
            this.lblDataInit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDataInit.Location = new System.Drawing.Point(103, 377);
            this.lblDataInit.Name = "lblDataInit";
            this.lblDataInit.Size = new System.Drawing.Size(101, 12);
            this.lblDataInit.TabIndex = 3;
            this.lblDataInit.Text = "期初财务数据录入";
            this.lblDataInit.Click += new System.EventHandler(this.lblDataInit_Click);
            // 
            // lblDataCur
            // 
            this.lblDataCur.AutoSize = true;
            this.lblDataCur.BackColor = System.Drawing.Color.FromArgb(217, 241, 250);
            this.lblDataCur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDataCur.Location = new System.Drawing.Point(103, 407);
            this.lblDataCur.Name = "lblDataCur";
            this.lblDataCur.Size = new System.Drawing.Size(101, 12);
            this.lblDataCur.TabIndex = 4;
            this.lblDataCur.Text = "本期财务数据录入";
            this.lblDataCur.Click += new System.EventHandler(this.lblDataCur_Click);
            // 
            // lblCapital
            // 
            this.lblCapital.AutoSize = true;
            this.lblCapital.BackColor = System.Drawing.Color.FromArgb(217, 241, 250);
            this.lblCapital.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCapital.Location = new System.Drawing.Point(103, 437);
            this.lblCapital.Name = "lblCapital";
            this.lblCapital.Size = new System.Drawing.Size(125, 12);
            this.lblCapital.TabIndex = 5;
            this.lblCapital.Text = "资产折旧摊销明细录入";
            this.lblCapital.Click += new System.EventHandler(this.lblCapital_Click);
            // 
            // btnReportGenerate
            // 
            this.btnReportGenerate.BackColor = System.Drawing.Color.Transparent;
            this.btnReportGenerate.Location = new System.Drawing.Point(546, 366);
            this.btnReportGenerate.Name = "btnReportGenerate";
            this.btnReportGenerate.Size = new System.Drawing.Size(174, 35);
            this.btnReportGenerate.TabIndex = 6;
            this.btnReportGenerate.Text = "报表生成";
            this.btnReportGenerate.UseVisualStyleBackColor = false;
            this.btnReportGenerate.Click += new System.EventHandler(this.btnReportGenerate_Click);
            // 
            // lblReport
            // 
            this.lblReport.AutoSize = true;
            this.lblReport.BackColor = System.Drawing.Color.Transparent;
            this.lblReport.Location = new System.Drawing.Point(606, 347);
            this.lblReport.Name = "lblReport";
            this.lblReport.Size = new System.Drawing.Size(53, 12);
            this.lblReport.TabIndex = 7;
            this.lblReport.Text = "[已生成]";
            // 
            // btnQuit
            // 
            this.btnQuit.BackColor = System.Drawing.Color.Transparent;
            this.btnQuit.Location = new System.Drawing.Point(712, 510);
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(75, 23);
            this.btnQuit.TabIndex = 8;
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
            this.lblSKSSQ.Location = new System.Drawing.Point(330, 9);
            this.lblSKSSQ.Name = "lblSKSSQ";
            this.lblSKSSQ.Size = new System.Drawing.Size(55, 14);
            this.lblSKSSQ.TabIndex = 9;
            this.lblSKSSQ.Text = "label1";
            // 
            // CICTaxSubjectView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.lblSKSSQ);
            this.Controls.Add(this.btnQuit);
            this.Controls.Add(this.lblReport);
            this.Controls.Add(this.btnReportGenerate);
            this.Controls.Add(this.lblCapital);
            this.Controls.Add(this.lblDataCur);
            this.Controls.Add(this.lblDataInit);
            this.Controls.Add(this.lblPrepareIn);
            this.Controls.Add(this.lblMBKS);
            this.Controls.Add(this.lblPrepareTaxInfo);
            this.DoubleBuffered = true;
            this.Name = "CICTaxSubjectView";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(814, 546);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblPrepareTaxInfo;
        private System.Windows.Forms.Label lblMBKS;
        private System.Windows.Forms.Label lblPrepareIn;
        private System.Windows.Forms.Label lblDataInit;
        private System.Windows.Forms.Label lblDataCur;
        private System.Windows.Forms.Label lblCapital;
        private System.Windows.Forms.Button btnReportGenerate;
        private System.Windows.Forms.Label lblReport;
        private System.Windows.Forms.Button btnQuit;
        private System.Windows.Forms.Label lblSKSSQ;
    }
}
