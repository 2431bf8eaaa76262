namespace PeldaLin.GARVODOR.ApplyNav
{
    partial class HnTaxView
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
            this.lblGRSDS = new System.Windows.Forms.Label();
            this.lblApplySate = new System.Windows.Forms.Label();
            this.lable_CCS = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblGRSDS
            // 
            this.lblGRSDS.AutoSize = true;
            this.lblGRSDS.BackColor = System.Drawing.Color.Transparent;
            this.lblGRSDS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblGRSDS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblGRSDS.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGRSDS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblGRSDS.Location = new System.Drawing.Point(97, 79);
            this.lblGRSDS.Name = "lblGRSDS";
            this.lblGRSDS.Size = new System.Drawing.Size(197, 18);
            this.lblGRSDS.TabIndex = 71;
            this.lblGRSDS.Text = "个人所得税（代扣代缴）";
            this.lblGRSDS.Click += new System.EventHandler(this.lblGRSDS_Click);
            // 
            // lblApplySate
            // 
            this.lblApplySate.AutoSize = true;
            this.lblApplySate.BackColor = System.Drawing.Color.Transparent;
            this.lblApplySate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblApplySate.ForeColor = System.Drawing.Color.DimGray;
            this.lblApplySate.Location = new System.Drawing.Point(279, 19);
            this.lblApplySate.Name = "lblApplySate";
            this.lblApplySate.Size = new System.Drawing.Size(152, 14);
            this.lblApplySate.TabIndex = 73;
            this.lblApplySate.Text = "申报日期：2006年4月";
            // 
            // lable_CCS
            // 
            this.lable_CCS.AutoSize = true;
            this.lable_CCS.BackColor = System.Drawing.Color.Transparent;
            this.lable_CCS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lable_CCS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lable_CCS.Font = new System.Drawing.Font("幼圆", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lable_CCS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lable_CCS.Location = new System.Drawing.Point(97, 109);
            this.lable_CCS.Name = "lable_CCS";
            this.lable_CCS.Size = new System.Drawing.Size(163, 18);
            this.lable_CCS.TabIndex = 74;
            this.lable_CCS.Text = "车船税（代扣代缴）";
            this.lable_CCS.Click += new System.EventHandler(this.lable_CCS_Click);
            // 
            // HnTaxView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.BackgroundImage = global::FullTaxApplyView.Properties.Resources.background;
            this.ClientSize = new System.Drawing.Size(730, 438);
            this.Controls.Add(this.lable_CCS);
            this.Controls.Add(this.lblApplySate);
            this.Controls.Add(this.lblGRSDS);
            this.Name = "HnTaxView";
            this.ShowIcon = false;
            this.Text = "申报表填写";
            this.TransparencyKey = System.Drawing.Color.Gray;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblGRSDS;
        private System.Windows.Forms.Label lblApplySate;
        private System.Windows.Forms.Label lable_CCS;
    }
}
