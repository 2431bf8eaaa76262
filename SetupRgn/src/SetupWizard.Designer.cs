namespace SetupRgn
{
    partial class SetupWizard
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
            this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.initWizard = new Wizards.Wizard();
            this.pageStart = new Wizards.WizardPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pageReadData = new Wizards.WizardPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lbResult = new System.Windows.Forms.Label();
            this.panWorking = new System.Windows.Forms.Panel();
            this.lbStatus = new System.Windows.Forms.Label();
            this.marqueeProgressBarControl = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.btnReOpen = new System.Windows.Forms.Button();
            this.pageFinish = new Wizards.WizardPage();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.pageEntData = new Wizards.WizardPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbKJZD = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbHSFS = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtYJBL = new System.Windows.Forms.TextBox();
            this.txtHDSE = new System.Windows.Forms.TextBox();
            this.txtHDYSSDL = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.radioN = new System.Windows.Forms.RadioButton();
            this.cmbCZ_YJ = new System.Windows.Forms.ComboBox();
            this.radioY = new System.Windows.Forms.RadioButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbZSFS = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
            this.initWizard.SuspendLayout();
            this.pageStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pageReadData.SuspendLayout();
            this.panWorking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl.Properties)).BeginInit();
            this.pageFinish.SuspendLayout();
            this.pageEntData.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // marqueeProgressBarControl1
            // 
            this.marqueeProgressBarControl1.EditValue = 0;
            this.marqueeProgressBarControl1.Location = new System.Drawing.Point(0, 0);
            this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
            this.marqueeProgressBarControl1.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Default;
            this.marqueeProgressBarControl1.Properties.Stopped = false;
            this.marqueeProgressBarControl1.Size = new System.Drawing.Size(100, 18);
            this.marqueeProgressBarControl1.TabIndex = 0;
            this.marqueeProgressBarControl1.TabStop = false;
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // initWizard
            // 
            this.initWizard.Controls.Add(this.pageStart);
            this.initWizard.Controls.Add(this.pageFinish);
            this.initWizard.Controls.Add(this.pageEntData);
            this.initWizard.Controls.Add(this.pageReadData);
            this.initWizard.HeaderImage = SetupRgn.Properties.Resources.logotop;
            this.initWizard.Location = new System.Drawing.Point(0, 0);
            this.initWizard.Name = "initWizard";
            this.initWizard.Pages.AddRange(new Wizards.WizardPage[] {
            this.pageStart,
            this.pageReadData,
            this.pageEntData,
            this.pageFinish});
            this.initWizard.Size = new System.Drawing.Size(487, 423);
            this.initWizard.TabIndex = 0;
            this.initWizard.WelcomeImage = SetupRgn.Properties.Resources.logol;
            this.initWizard.AfterSwitchPages += new Wizards.Wizard.AfterSwitchPagesEventHandler(this.initWizard_AfterSwitchPages);
            this.initWizard.BeforeSwitchPages += new Wizards.Wizard.BeforeSwitchPagesEventHandler(this.initWizard_BeforeSwitchPages);
            this.initWizard.Cancel += new System.ComponentModel.CancelEventHandler(this.initWizard_Cancel);
            // 
            // pageStart
            // 
            this.pageStart.BackColor = System.Drawing.SystemColors.Control;
            this.pageStart.Controls.Add(this.label3);
            this.pageStart.Controls.Add(this.label2);
            this.pageStart.Controls.Add(this.label1);
            this.pageStart.Controls.Add(this.pictureBox1);
            this.pageStart.Location = new System.Drawing.Point(0, 0);
            this.pageStart.Name = "pageStart";
            this.pageStart.Size = new System.Drawing.Size(487, 375);
            this.pageStart.Style = Wizards.WizardPageStyle.Custom;
            this.pageStart.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(212, 154);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "请点击“下一步”继续……";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(211, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "请插入保存有初始化业务数据的介质，";
            this.label2.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(212, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "现在导入和设置初始化业务数据。";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = SetupRgn.Properties.Resources.logol;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(170, 371);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pageReadData
            // 
            this.pageReadData.Controls.Add(this.textBox1);
            this.pageReadData.Controls.Add(this.lbResult);
            this.pageReadData.Controls.Add(this.panWorking);
            this.pageReadData.Controls.Add(this.btnReOpen);
            this.pageReadData.Description = "读取和设置业务初始化数据";
            this.pageReadData.Location = new System.Drawing.Point(0, 0);
            this.pageReadData.Name = "pageReadData";
            this.pageReadData.Size = new System.Drawing.Size(428, 225);
            this.pageReadData.TabIndex = 12;
            this.pageReadData.Title = "数据读取";
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Cursor = System.Windows.Forms.Cursors.Default;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new System.Drawing.Point(34, 103);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(420, 38);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "    业务初始化数据一般保存在安装盘附带的介质上，请插入存有业务初始化数据的介质，选择从磁盘打开。";
            // 
            // lbResult
            // 
            this.lbResult.AutoEllipsis = true;
            this.lbResult.AutoSize = true;
            this.lbResult.Location = new System.Drawing.Point(55, 154);
            this.lbResult.Name = "lbResult";
            this.lbResult.Size = new System.Drawing.Size(151, 13);
            this.lbResult.TabIndex = 5;
            this.lbResult.Text = "成功导入业务初始化数据！";
            // 
            // panWorking
            // 
            this.panWorking.Controls.Add(this.lbStatus);
            this.panWorking.Controls.Add(this.marqueeProgressBarControl);
            this.panWorking.Location = new System.Drawing.Point(34, 138);
            this.panWorking.Name = "panWorking";
            this.panWorking.Size = new System.Drawing.Size(436, 72);
            this.panWorking.TabIndex = 2;
            this.panWorking.Visible = false;
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Location = new System.Drawing.Point(21, 17);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(235, 13);
            this.lbStatus.TabIndex = 1;
            this.lbStatus.Text = "正在读取和导入业务初始化数据，请稍候……";
            // 
            // marqueeProgressBarControl
            // 
            this.marqueeProgressBarControl.EditValue = 0;
            this.marqueeProgressBarControl.Location = new System.Drawing.Point(23, 34);
            this.marqueeProgressBarControl.Name = "marqueeProgressBarControl";
            this.marqueeProgressBarControl.Properties.ProgressAnimationMode = DevExpress.Utils.Drawing.ProgressAnimationMode.Default;
            this.marqueeProgressBarControl.Properties.Stopped = false;
            this.marqueeProgressBarControl.Size = new System.Drawing.Size(384, 25);
            this.marqueeProgressBarControl.TabIndex = 0;
            this.marqueeProgressBarControl.TabStop = false;
            // 
            // btnReOpen
            // 
            this.btnReOpen.Location = new System.Drawing.Point(323, 231);
            this.btnReOpen.Name = "btnReOpen";
            this.btnReOpen.Size = new System.Drawing.Size(118, 25);
            this.btnReOpen.TabIndex = 3;
            this.btnReOpen.Text = "从磁盘打开(&O)...";
            this.btnReOpen.UseVisualStyleBackColor = true;
            this.btnReOpen.Click += new System.EventHandler(this.btnReOpen_Click);
            // 
            // pageFinish
            // 
            this.pageFinish.BackColor = System.Drawing.SystemColors.Control;
            this.pageFinish.Controls.Add(this.label5);
            this.pageFinish.Controls.Add(this.label4);
            this.pageFinish.Location = new System.Drawing.Point(0, 0);
            this.pageFinish.Name = "pageFinish";
            this.pageFinish.Size = new System.Drawing.Size(486, 371);
            this.pageFinish.Style = Wizards.WizardPageStyle.Finish;
            this.pageFinish.TabIndex = 15;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(218, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(139, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "现在您可以开始工作了。";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(216, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "完成初始化业务数据导入和设置。";
            // 
            // pageEntData
            // 
            this.pageEntData.Controls.Add(this.groupBox1);
            this.pageEntData.Controls.Add(this.groupBox2);
            this.pageEntData.Location = new System.Drawing.Point(0, 0);
            this.pageEntData.Name = "pageEntData";
            this.pageEntData.Size = new System.Drawing.Size(428, 225);
            this.pageEntData.TabIndex = 13;
            this.pageEntData.Title = "设置涉税参数";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbKJZD);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Location = new System.Drawing.Point(19, 72);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(445, 60);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "会计制度";
            // 
            // cmbKJZD
            // 
            this.cmbKJZD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKJZD.FormattingEnabled = true;
            this.cmbKJZD.Items.AddRange(new object[] {
            "企业会计制度",
            "小企业会计制度",
            "事业单位会计制度",
            "金融企业会计制度（银行业）",
            "金融企业会计制度（保险业）"});
            this.cmbKJZD.Location = new System.Drawing.Point(165, 22);
            this.cmbKJZD.Name = "cmbKJZD";
            this.cmbKJZD.Size = new System.Drawing.Size(255, 21);
            this.cmbKJZD.TabIndex = 32;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(26, 26);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 31;
            this.label31.Text = "会计制度：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbHSFS);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.txtYJBL);
            this.groupBox2.Controls.Add(this.txtHDSE);
            this.groupBox2.Controls.Add(this.txtHDYSSDL);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.radioN);
            this.groupBox2.Controls.Add(this.cmbCZ_YJ);
            this.groupBox2.Controls.Add(this.radioY);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cmbZSFS);
            this.groupBox2.Location = new System.Drawing.Point(20, 138);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(444, 230);
            this.groupBox2.TabIndex = 19;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "企业所得税(若核定了企业所得税，但征收方式或税额税率为空，请与税务机关联系)";
            // 
            // cmbHSFS
            // 
            this.cmbHSFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHSFS.FormattingEnabled = true;
            this.cmbHSFS.Items.AddRange(new object[] {
            "直接录入",
            "指标录入"});
            this.cmbHSFS.Location = new System.Drawing.Point(160, 50);
            this.cmbHSFS.Name = "cmbHSFS";
            this.cmbHSFS.Size = new System.Drawing.Size(259, 21);
            this.cmbHSFS.TabIndex = 30;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(25, 53);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(67, 13);
            this.label25.TabIndex = 29;
            this.label25.Text = "汇算方式：";
            // 
            // txtYJBL
            // 
            this.txtYJBL.Location = new System.Drawing.Point(290, 191);
            this.txtYJBL.Name = "txtYJBL";
            this.txtYJBL.Size = new System.Drawing.Size(129, 20);
            this.txtYJBL.TabIndex = 28;
            this.txtYJBL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYJBL_KeyPress);
            // 
            // txtHDSE
            // 
            this.txtHDSE.Location = new System.Drawing.Point(160, 135);
            this.txtHDSE.Name = "txtHDSE";
            this.txtHDSE.Size = new System.Drawing.Size(259, 20);
            this.txtHDSE.TabIndex = 27;
            this.txtHDSE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDSE_KeyPress);
            // 
            // txtHDYSSDL
            // 
            this.txtHDYSSDL.Location = new System.Drawing.Point(160, 106);
            this.txtHDYSSDL.Name = "txtHDYSSDL";
            this.txtHDYSSDL.Size = new System.Drawing.Size(259, 20);
            this.txtHDYSSDL.TabIndex = 26;
            this.txtHDYSSDL.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHDYSSDL_KeyPress);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(25, 138);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 13);
            this.label24.TabIndex = 25;
            this.label24.Text = "核定税额：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(25, 111);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(103, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "核定应税所得率：";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(25, 25);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(67, 13);
            this.label20.TabIndex = 0;
            this.label20.Text = "征收方式：";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(25, 194);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(211, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "企业所得税汇总纳税、就地预缴比例：";
            // 
            // radioN
            // 
            this.radioN.AutoSize = true;
            this.radioN.Checked = true;
            this.radioN.Cursor = System.Windows.Forms.Cursors.Default;
            this.radioN.Location = new System.Drawing.Point(290, 165);
            this.radioN.Name = "radioN";
            this.radioN.Size = new System.Drawing.Size(37, 17);
            this.radioN.TabIndex = 15;
            this.radioN.TabStop = true;
            this.radioN.Text = "否";
            this.radioN.UseVisualStyleBackColor = true;
            this.radioN.CheckedChanged += new System.EventHandler(this.radioN_CheckedChanged);
            // 
            // cmbCZ_YJ
            // 
            this.cmbCZ_YJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCZ_YJ.FormattingEnabled = true;
            this.cmbCZ_YJ.Items.AddRange(new object[] {
            "据实预缴",
            "按上年实际分期预缴"});
            this.cmbCZ_YJ.Location = new System.Drawing.Point(160, 78);
            this.cmbCZ_YJ.Name = "cmbCZ_YJ";
            this.cmbCZ_YJ.Size = new System.Drawing.Size(259, 21);
            this.cmbCZ_YJ.TabIndex = 3;
            // 
            // radioY
            // 
            this.radioY.AutoSize = true;
            this.radioY.Location = new System.Drawing.Point(204, 165);
            this.radioY.Name = "radioY";
            this.radioY.Size = new System.Drawing.Size(37, 17);
            this.radioY.TabIndex = 14;
            this.radioY.Text = "是";
            this.radioY.UseVisualStyleBackColor = true;
            this.radioY.CheckedChanged += new System.EventHandler(this.radioY_CheckedChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(25, 81);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(115, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "查账征收预缴方式：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(25, 166);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(139, 13);
            this.label18.TabIndex = 17;
            this.label18.Text = "是否汇总纳税成员企业：";
            // 
            // cmbZSFS
            // 
            this.cmbZSFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZSFS.FormattingEnabled = true;
            this.cmbZSFS.Items.AddRange(new object[] {
            "核定征收（收入总额核定应税所得率）",
            "核定征收（成本费用核定应税所得率）",
            "核定征收（核定税额）",
            "查帐征收"});
            this.cmbZSFS.Location = new System.Drawing.Point(160, 22);
            this.cmbZSFS.Name = "cmbZSFS";
            this.cmbZSFS.Size = new System.Drawing.Size(259, 21);
            this.cmbZSFS.TabIndex = 1;
            this.cmbZSFS.SelectedIndexChanged += new System.EventHandler(this.cmbZSFS_SelectedIndexChanged);
            // 
            // SetupWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(486, 423);
            this.ControlBox = false;
            this.Controls.Add(this.initWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SetupWizard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统初始化";
            this.Load += new System.EventHandler(this.SetupWizard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
            this.initWizard.ResumeLayout(false);
            this.pageStart.ResumeLayout(false);
            this.pageStart.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pageReadData.ResumeLayout(false);
            this.pageReadData.PerformLayout();
            this.panWorking.ResumeLayout(false);
            this.panWorking.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl.Properties)).EndInit();
            this.pageFinish.ResumeLayout(false);
            this.pageFinish.PerformLayout();
            this.pageEntData.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private Wizards.Wizard initWizard;
        private Wizards.WizardPage pageStart;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private Wizards.WizardPage pageReadData;
        private Wizards.WizardPage pageEntData;
        private Wizards.WizardPage pageFinish;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.RadioButton radioN;
        private System.Windows.Forms.ComboBox cmbCZ_YJ;
        private System.Windows.Forms.RadioButton radioY;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cmbZSFS;
        private System.Windows.Forms.Panel panWorking;
        private System.Windows.Forms.Button btnReOpen;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lbResult;
        private System.Windows.Forms.TextBox txtHDSE;
        private System.Windows.Forms.TextBox txtHDYSSDL;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtYJBL;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbHSFS;
        private System.Windows.Forms.ComboBox cmbKJZD;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
