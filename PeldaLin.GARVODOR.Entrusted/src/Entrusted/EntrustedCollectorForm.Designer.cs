namespace PeldaLin.GARVODOR.Entrusted
{
    partial class EntrustedCollectorForm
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
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.button1 = new System.Windows.Forms.Button();
            this.wtdzrTEXT = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.smCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.zspmCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ynseTEXT = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.slTEXT = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.yssdeTEXT = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.sbhTEXT = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.zzlxCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nsrmcTEXT = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnQuery = new System.Windows.Forms.Button();
            this.querNSRMC = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.zjlxCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.zjhmText = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.scztCombo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zspmCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzlxCombo.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zjlxCombo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scztCombo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.linkLabel1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.wtdzrTEXT);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.smCombo);
            this.panel1.Controls.Add(this.zspmCombo);
            this.panel1.Controls.Add(this.ynseTEXT);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.slTEXT);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.yssdeTEXT);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.sbhTEXT);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.zzlxCombo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.nsrmcTEXT);
            this.panel1.Location = new System.Drawing.Point(276, 118);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(390, 226);
            this.panel1.TabIndex = 0;
            this.panel1.Layout += new System.Windows.Forms.LayoutEventHandler(this.panel1_Layout);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(330, 106);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(29, 12);
            this.linkLabel1.TabIndex = 105;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "刷新";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(280, 21);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(44, 23);
            this.button1.TabIndex = 104;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // wtdzrTEXT
            // 
            this.wtdzrTEXT.Location = new System.Drawing.Point(120, 23);
            this.wtdzrTEXT.Name = "wtdzrTEXT";
            this.wtdzrTEXT.ReadOnly = true;
            this.wtdzrTEXT.Size = new System.Drawing.Size(163, 21);
            this.wtdzrTEXT.TabIndex = 103;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(29, 23);
            this.label8.MaximumSize = new System.Drawing.Size(92, 21);
            this.label8.MinimumSize = new System.Drawing.Size(92, 21);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 21);
            this.label8.TabIndex = 102;
            this.label8.Text = "委托代征人";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // smCombo
            // 
            this.smCombo.Location = new System.Drawing.Point(120, 123);
            this.smCombo.Name = "smCombo";
            this.smCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.smCombo.Size = new System.Drawing.Size(204, 21);
            this.smCombo.TabIndex = 101;
            // 
            // zspmCombo
            // 
            this.zspmCombo.Location = new System.Drawing.Point(120, 103);
            this.zspmCombo.Name = "zspmCombo";
            this.zspmCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zspmCombo.Size = new System.Drawing.Size(204, 21);
            this.zspmCombo.TabIndex = 100;
            this.zspmCombo.SelectedValueChanged += new System.EventHandler(this.zspmCombo_SelectedValueChanged);
            // 
            // ynseTEXT
            // 
            this.ynseTEXT.Location = new System.Drawing.Point(120, 183);
            this.ynseTEXT.Name = "ynseTEXT";
            this.ynseTEXT.ReadOnly = true;
            this.ynseTEXT.Size = new System.Drawing.Size(204, 21);
            this.ynseTEXT.TabIndex = 99;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(29, 183);
            this.label7.MaximumSize = new System.Drawing.Size(92, 21);
            this.label7.MinimumSize = new System.Drawing.Size(92, 21);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 21);
            this.label7.TabIndex = 98;
            this.label7.Text = "应纳税额";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // slTEXT
            // 
            this.slTEXT.Location = new System.Drawing.Point(120, 163);
            this.slTEXT.Name = "slTEXT";
            this.slTEXT.ReadOnly = true;
            this.slTEXT.Size = new System.Drawing.Size(204, 21);
            this.slTEXT.TabIndex = 97;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label6.Location = new System.Drawing.Point(29, 163);
            this.label6.MaximumSize = new System.Drawing.Size(92, 21);
            this.label6.MinimumSize = new System.Drawing.Size(92, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(92, 21);
            this.label6.TabIndex = 96;
            this.label6.Text = "税率";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // yssdeTEXT
            // 
            this.yssdeTEXT.Location = new System.Drawing.Point(120, 143);
            this.yssdeTEXT.Name = "yssdeTEXT";
            this.yssdeTEXT.Size = new System.Drawing.Size(204, 21);
            this.yssdeTEXT.TabIndex = 95;
            this.yssdeTEXT.TextChanged += new System.EventHandler(this.yssdeTEXT_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.Location = new System.Drawing.Point(29, 143);
            this.label5.MaximumSize = new System.Drawing.Size(92, 21);
            this.label5.MinimumSize = new System.Drawing.Size(92, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 21);
            this.label5.TabIndex = 94;
            this.label5.Text = "应税所得额";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(29, 123);
            this.label4.MaximumSize = new System.Drawing.Size(92, 21);
            this.label4.MinimumSize = new System.Drawing.Size(92, 21);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(92, 21);
            this.label4.TabIndex = 92;
            this.label4.Text = "税目";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Location = new System.Drawing.Point(29, 103);
            this.label3.MaximumSize = new System.Drawing.Size(92, 21);
            this.label3.MinimumSize = new System.Drawing.Size(92, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 21);
            this.label3.TabIndex = 90;
            this.label3.Text = "征收品目";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sbhTEXT
            // 
            this.sbhTEXT.Location = new System.Drawing.Point(120, 83);
            this.sbhTEXT.Name = "sbhTEXT";
            this.sbhTEXT.Size = new System.Drawing.Size(204, 21);
            this.sbhTEXT.TabIndex = 89;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label2.Location = new System.Drawing.Point(29, 83);
            this.label2.MaximumSize = new System.Drawing.Size(92, 21);
            this.label2.MinimumSize = new System.Drawing.Size(92, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 21);
            this.label2.TabIndex = 88;
            this.label2.Text = "识别号/证照号";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // zzlxCombo
            // 
            this.zzlxCombo.Location = new System.Drawing.Point(120, 63);
            this.zzlxCombo.Name = "zzlxCombo";
            this.zzlxCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zzlxCombo.Size = new System.Drawing.Size(204, 21);
            this.zzlxCombo.TabIndex = 87;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Location = new System.Drawing.Point(29, 63);
            this.label1.MaximumSize = new System.Drawing.Size(92, 21);
            this.label1.MinimumSize = new System.Drawing.Size(92, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 21);
            this.label1.TabIndex = 81;
            this.label1.Text = "证照类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label9.Location = new System.Drawing.Point(29, 43);
            this.label9.MaximumSize = new System.Drawing.Size(92, 21);
            this.label9.MinimumSize = new System.Drawing.Size(92, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 21);
            this.label9.TabIndex = 80;
            this.label9.Text = "纳税人名称";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nsrmcTEXT
            // 
            this.nsrmcTEXT.Location = new System.Drawing.Point(120, 43);
            this.nsrmcTEXT.Name = "nsrmcTEXT";
            this.nsrmcTEXT.Size = new System.Drawing.Size(204, 21);
            this.nsrmcTEXT.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.scztCombo);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.btnQuery);
            this.panel2.Controls.Add(this.querNSRMC);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.zjlxCombo);
            this.panel2.Controls.Add(this.zjhmText);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Location = new System.Drawing.Point(17, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(894, 69);
            this.panel2.TabIndex = 1;
            this.panel2.Layout += new System.Windows.Forms.LayoutEventHandler(this.panel2_Layout);
            // 
            // btnQuery
            // 
            this.btnQuery.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnQuery.Location = new System.Drawing.Point(785, 8);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(83, 23);
            this.btnQuery.TabIndex = 14;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // querNSRMC
            // 
            this.querNSRMC.Location = new System.Drawing.Point(598, 8);
            this.querNSRMC.Name = "querNSRMC";
            this.querNSRMC.Size = new System.Drawing.Size(153, 21);
            this.querNSRMC.TabIndex = 13;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(527, 13);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 12;
            this.label10.Text = "纳税人名称";
            // 
            // zjlxCombo
            // 
            this.zjlxCombo.Location = new System.Drawing.Point(85, 7);
            this.zjlxCombo.Name = "zjlxCombo";
            this.zjlxCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.zjlxCombo.Size = new System.Drawing.Size(153, 21);
            this.zjlxCombo.TabIndex = 11;
            // 
            // zjhmText
            // 
            this.zjhmText.Location = new System.Drawing.Point(348, 7);
            this.zjhmText.Name = "zjhmText";
            this.zjhmText.Size = new System.Drawing.Size(153, 21);
            this.zjhmText.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(26, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 9;
            this.label11.Text = "证照类型";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(257, 12);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(83, 12);
            this.label12.TabIndex = 8;
            this.label12.Text = "识别号/证件号";
            // 
            // scztCombo
            // 
            this.scztCombo.Location = new System.Drawing.Point(85, 33);
            this.scztCombo.Name = "scztCombo";
            this.scztCombo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.scztCombo.Size = new System.Drawing.Size(153, 21);
            this.scztCombo.TabIndex = 16;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(26, 38);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 15;
            this.label13.Text = "上传状态";
            // 
            // EntrustedCollectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 390);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "EntrustedCollectorForm";
            this.Text = "EntrustedCollectorForm";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zspmCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zzlxCombo.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zjlxCombo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scztCombo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox nsrmcTEXT;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox slTEXT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox yssdeTEXT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox sbhTEXT;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.ComboBoxEdit zzlxCombo;
        private DevExpress.XtraEditors.ComboBoxEdit smCombo;
        private DevExpress.XtraEditors.ComboBoxEdit zspmCombo;
        private System.Windows.Forms.TextBox ynseTEXT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox wtdzrTEXT;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnQuery;
        private System.Windows.Forms.TextBox querNSRMC;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.ComboBoxEdit zjlxCombo;
        private System.Windows.Forms.TextBox zjhmText;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private DevExpress.XtraEditors.ComboBoxEdit scztCombo;
        private System.Windows.Forms.Label label13;
    }
}
