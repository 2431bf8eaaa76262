/*
 * A fixed dialog of eight check boxes captioned A to H. The constructor ticks each box whose
 * letter appears in the passed string and then clears m_GLLX. The save button rebuilds m_GLLX from
 * the ticked boxes before closing. The cancel button only closes, so m_GLLX stays empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Report
{
	public class frmGLLX : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.GroupBox groupBox1;
		private DevExpress.XtraEditors.CheckEdit checkH;
		private DevExpress.XtraEditors.CheckEdit checkG;
		private DevExpress.XtraEditors.CheckEdit checkF;
		private DevExpress.XtraEditors.CheckEdit checkE;
		private DevExpress.XtraEditors.CheckEdit checkD;
		private DevExpress.XtraEditors.CheckEdit checkC;
		private DevExpress.XtraEditors.CheckEdit checkB;
		private DevExpress.XtraEditors.CheckEdit checkA;
		/// <summary>
		/// Result string read after the dialog closes, such as "A,C"; it is empty unless save was
		/// pressed.
		/// </summary>
		public string m_GLLX;

		public frmGLLX(string strGLLX)
		{
			m_GLLX = strGLLX;
			// Required for Windows Form Designer support
			InitializeComponent();
			// A plain substring test, so "A,C" and "AC" both tick A and C; strGLLX must not be
			// null.
			if (strGLLX.IndexOf("A")>-1)
			{
				checkA.Checked = true;
			}
			else
			{
				checkA.Checked = false;
			}
			if (strGLLX.IndexOf("B")>-1)
			{
				checkB.Checked = true;
			}
			else
			{
				checkB.Checked = false;
			}
			if (strGLLX.IndexOf("C")>-1)
			{
				checkC.Checked = true;
			}
			else
			{
				checkC.Checked = false;
			}
			if (strGLLX.IndexOf("D")>-1)
			{
				checkD.Checked = true;
			}
			else
			{
				checkD.Checked = false;
			}
			if (strGLLX.IndexOf("E")>-1)
			{
				checkE.Checked = true;
			}
			else
			{
				checkE.Checked = false;
			}
			if (strGLLX.IndexOf("F")>-1)
			{
				checkF.Checked = true;
			}
			else
			{
				checkF.Checked = false;
			}
			if (strGLLX.IndexOf("G")>-1)
			{
				checkG.Checked = true;
			}
			else
			{
				checkG.Checked = false;
			}
			if (strGLLX.IndexOf("H")>-1)
			{
				checkH.Checked = true;
			}
			else
			{
				checkH.Checked = false;
			}
			//清空
			m_GLLX = "";
		}


		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// Relies on m_GLLX being empty here, because SetCheckValueToString adds to it rather
			// than starting fresh.
			m_GLLX = SetCheckValueToString(this.Controls);
			Close();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
            // Closes without touching m_GLLX.
            Close();
		}

        /// <summary>
        /// Recurses into GroupBoxes and prepends each ticked box's Text and a comma to m_GLLX.
        /// groupBox1 holds H down to A, so ticking C and then A gives "C," and then "A,C,".
        /// </summary>
        public string SetCheckValueToString(System.Windows.Forms.Control.ControlCollection cc)
        {
			DevExpress.XtraEditors.CheckEdit ch;
            //遍历窗体中的控件, 
            foreach (System.Windows.Forms.Control c in cc)
            {
                if (c is GroupBox)
                {
                    //对GroupBox控件进行递归调用
                    SetCheckValueToString(((GroupBox)c).Controls);
                }
				// The cast assumes every control whose name starts with "check" is a CheckEdit.
				if (c.Name.IndexOf("check")==0)
				{
					ch = (DevExpress.XtraEditors.CheckEdit)c;
					if (ch.Checked)
					{
						m_GLLX = ch.Text + "," + m_GLLX;
					}
				}
            }
			// Strips the trailing comma, so "A,C," becomes "A,C".
			m_GLLX = m_GLLX.TrimEnd(',');
			m_GLLX = m_GLLX.TrimStart(',');
            return m_GLLX ;
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is released only on an explicit Dispose, not from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnClose = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.checkH = new DevExpress.XtraEditors.CheckEdit();
			this.checkG = new DevExpress.XtraEditors.CheckEdit();
			this.checkF = new DevExpress.XtraEditors.CheckEdit();
			this.checkE = new DevExpress.XtraEditors.CheckEdit();
			this.checkD = new DevExpress.XtraEditors.CheckEdit();
			this.checkC = new DevExpress.XtraEditors.CheckEdit();
			this.checkB = new DevExpress.XtraEditors.CheckEdit();
			this.checkA = new DevExpress.XtraEditors.CheckEdit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkH.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkG.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkD.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkB.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkA.Properties)).BeginInit();
			this.SuspendLayout();
			// btnClose
			this.btnClose.Location = new System.Drawing.Point(139, 152);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 2;
			this.btnClose.Text = "取消(&X)";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// btnSave
			this.btnSave.Location = new System.Drawing.Point(35, 152);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 1;
			this.btnSave.Text = "确定(&O)";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// groupBox1
			this.groupBox1.Controls.Add(this.checkH);
			this.groupBox1.Controls.Add(this.checkG);
			this.groupBox1.Controls.Add(this.checkF);
			this.groupBox1.Controls.Add(this.checkE);
			this.groupBox1.Controls.Add(this.checkD);
			this.groupBox1.Controls.Add(this.checkC);
			this.groupBox1.Controls.Add(this.checkB);
			this.groupBox1.Controls.Add(this.checkA);
			this.groupBox1.Location = new System.Drawing.Point(9, 10);
			this.groupBox1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.groupBox1.Size = new System.Drawing.Size(223, 121);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "请选择";
			// checkH
			this.checkH.Location = new System.Drawing.Point(80, 90);
			this.checkH.Name = "checkH";
			this.checkH.Properties.Caption = "H";
			this.checkH.Size = new System.Drawing.Size(57, 19);
			this.checkH.TabIndex = 18;
			// checkG
			this.checkG.Location = new System.Drawing.Point(16, 90);
			this.checkG.Name = "checkG";
			this.checkG.Properties.Caption = "G";
			this.checkG.Size = new System.Drawing.Size(57, 19);
			this.checkG.TabIndex = 17;
			// checkF
			this.checkF.Location = new System.Drawing.Point(142, 56);
			this.checkF.Name = "checkF";
			this.checkF.Properties.Caption = "F";
			this.checkF.Size = new System.Drawing.Size(63, 19);
			this.checkF.TabIndex = 16;
			// checkE
			this.checkE.Location = new System.Drawing.Point(80, 56);
			this.checkE.Name = "checkE";
			this.checkE.Properties.Caption = "E";
			this.checkE.Size = new System.Drawing.Size(57, 19);
			this.checkE.TabIndex = 15;
			// checkD
			this.checkD.Location = new System.Drawing.Point(16, 56);
			this.checkD.Name = "checkD";
			this.checkD.Properties.Caption = "D";
			this.checkD.Size = new System.Drawing.Size(57, 19);
			this.checkD.TabIndex = 14;
			// checkC
			this.checkC.Location = new System.Drawing.Point(142, 21);
			this.checkC.Name = "checkC";
			this.checkC.Properties.Caption = "C";
			this.checkC.Size = new System.Drawing.Size(63, 19);
			this.checkC.TabIndex = 13;
			// checkB
			this.checkB.Location = new System.Drawing.Point(80, 21);
			this.checkB.Name = "checkB";
			this.checkB.Properties.Caption = "B";
			this.checkB.Size = new System.Drawing.Size(57, 19);
			this.checkB.TabIndex = 12;
			// checkA
			this.checkA.Location = new System.Drawing.Point(16, 21);
			this.checkA.Name = "checkA";
			this.checkA.Properties.Caption = "A";
			this.checkA.Size = new System.Drawing.Size(57, 19);
			this.checkA.TabIndex = 11;
			// frmGLLX
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(242, 187);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGLLX";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "关联关系类型";
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkH.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkG.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkD.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkB.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkA.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
