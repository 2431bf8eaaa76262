/*
 * Runs a window that debits the current month's declared tax online. It lists the declarations
 * that still have unpaid items, shows the chosen one's rows and totals, and sends a debit for it
 * through a remote call. The constructor builds the form and then loads a rule table that maps
 * error keywords to two flags and a prompt text. Three declaration kinds share one code path,
 * chosen first by EnterpriseInfo.IsWTDZSBH and then by radoBtnZHSB, and every query, column set
 * and TYPE value branches the same way. A debit checks the GARVODOR_HK_RECORD row for the
 * declaration's SBID, calls the service, writes each item's result through UpdateHKData, derives
 * the flags in CheckStateFromHKRest and stores the attempt count, flag and date back in that
 * record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.DataProveder.Service;

namespace PeldaLin.GARVODOR.TransferOnline
{
	/// <summary>
	/// Nearly every query, update and column set in this form branches on the same two values,
	/// IsWTDZSBH and then radoBtnZHSB. A change to one declaration kind has to be repeated in all
	/// branches that handle that kind.
	/// </summary>
	[PlugRedenType(PlugRedenType.Normal)]
	public class TransferContrl : Form
	{
		private System.Windows.Forms.Panel panel2;
		/// <summary>
		/// Holds one HKSerWrraper per declaration serial number that can still be debited. The
		/// selected item decides which declaration the grid, the totals, the debit and UpdateHKData
		/// work on.
		/// </summary>
		private System.Windows.Forms.ComboBox comboSer;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// Shows the sum of SJSE over the successful GARVODOR_HK rows of the selected declaration
		/// and its TYPE.
		/// </summary>
		private BaseClasses.NumberFormatLabel lblsje;
		private System.Windows.Forms.Label label7;
		/// <summary>
		/// Shows the total due of the selected declaration. btnTransfer_Click parses this text to
		/// refuse a debit of zero or less.
		/// </summary>
		private BaseClasses.NumberFormatLabel lblynse;
		private System.Windows.Forms.Button bnExit;
		private System.Windows.Forms.Button btnquery;
		private System.Windows.Forms.Button btnTransfer;
		private System.Windows.Forms.Label lblyhzh;
		private System.Windows.Forms.Label lblnsrmc;
		private System.Windows.Forms.Label lblyhmc;
		private System.Windows.Forms.Label lblnsrsbh;
		private System.Windows.Forms.RadioButton radoBtnDKDS;
        /// <summary>
        /// Only this button has a CheckedChanged handler. The two buttons share panel2 and exclude
        /// each other, so every switch changes this button's state and the one handler covers both
        /// directions.
        /// </summary>
        private System.Windows.Forms.RadioButton radoBtnZHSB;
		/// <summary>
		/// The single provider, taken from the Singleton in the constructor, that runs every query
		/// and update in this form.
		/// </summary>
		private PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dataProv;
		//保存划款结果代码表
		private Hashtable hkgjztab;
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
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.panel2 = new System.Windows.Forms.Panel();
			this.radoBtnDKDS = new System.Windows.Forms.RadioButton();
			this.radoBtnZHSB = new System.Windows.Forms.RadioButton();
			this.lblyhzh = new System.Windows.Forms.Label();
			this.lblnsrmc = new System.Windows.Forms.Label();
			this.lblyhmc = new System.Windows.Forms.Label();
			this.lblnsrsbh = new System.Windows.Forms.Label();
			this.comboSer = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.panel3 = new System.Windows.Forms.Panel();
			this.bnExit = new System.Windows.Forms.Button();
			this.btnquery = new System.Windows.Forms.Button();
			this.btnTransfer = new System.Windows.Forms.Button();
			this.panel4 = new System.Windows.Forms.Panel();
			this.lblsje = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.lblynse = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
			this.label6 = new System.Windows.Forms.Label();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel2.Controls.Add(this.radoBtnDKDS);
			this.panel2.Controls.Add(this.radoBtnZHSB);
			this.panel2.Controls.Add(this.lblyhzh);
			this.panel2.Controls.Add(this.lblnsrmc);
			this.panel2.Controls.Add(this.lblyhmc);
			this.panel2.Controls.Add(this.lblnsrsbh);
			this.panel2.Controls.Add(this.comboSer);
			this.panel2.Controls.Add(this.label5);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label4);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(794, 100);
			this.panel2.TabIndex = 15;
			// 
			// radoBtnDKDS
			// 
			this.radoBtnDKDS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radoBtnDKDS.AutoSize = true;
			this.radoBtnDKDS.Location = new System.Drawing.Point(658, 55);
			this.radoBtnDKDS.Name = "radoBtnDKDS";
			this.radoBtnDKDS.Size = new System.Drawing.Size(71, 16);
			this.radoBtnDKDS.TabIndex = 25;
			this.radoBtnDKDS.Text = "代扣代收";
			this.radoBtnDKDS.UseVisualStyleBackColor = true;
			// 
			// radoBtnZHSB
			// 
			this.radoBtnZHSB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radoBtnZHSB.AutoSize = true;
			this.radoBtnZHSB.Checked = true;
			this.radoBtnZHSB.Location = new System.Drawing.Point(542, 55);
			this.radoBtnZHSB.Name = "radoBtnZHSB";
			this.radoBtnZHSB.Size = new System.Drawing.Size(71, 16);
			this.radoBtnZHSB.TabIndex = 24;
			this.radoBtnZHSB.TabStop = true;
			this.radoBtnZHSB.Text = "综合申报";
			this.radoBtnZHSB.UseVisualStyleBackColor = true;
            this.radoBtnZHSB.CheckedChanged += new EventHandler(OnSwitchSBB);
			// 
			// lblyhzh
			// 
			this.lblyhzh.AutoSize = true;
			this.lblyhzh.Location = new System.Drawing.Point(91, 57);
			this.lblyhzh.Name = "lblyhzh";
			this.lblyhzh.Size = new System.Drawing.Size(47, 12);
			this.lblyhzh.TabIndex = 23;
			this.lblyhzh.Text = "label11";
			// 
			// lblnsrmc
			// 
			this.lblnsrmc.AutoSize = true;
			this.lblnsrmc.Location = new System.Drawing.Point(348, 22);
			this.lblnsrmc.Name = "lblnsrmc";
			this.lblnsrmc.Size = new System.Drawing.Size(47, 12);
			this.lblnsrmc.TabIndex = 22;
			this.lblnsrmc.Text = "label10";
			// 
			// lblyhmc
			// 
			this.lblyhmc.AutoSize = true;
			this.lblyhmc.Location = new System.Drawing.Point(313, 57);
			this.lblyhmc.Name = "lblyhmc";
			this.lblyhmc.Size = new System.Drawing.Size(41, 12);
			this.lblyhmc.TabIndex = 21;
			this.lblyhmc.Text = "label9";
			// 
			// lblnsrsbh
			// 
			this.lblnsrsbh.AutoSize = true;
			this.lblnsrsbh.Location = new System.Drawing.Point(120, 22);
			this.lblnsrsbh.Name = "lblnsrsbh";
			this.lblnsrsbh.Size = new System.Drawing.Size(41, 12);
			this.lblnsrsbh.TabIndex = 20;
			this.lblnsrsbh.Text = "label8";
			// 
			// comboSer
			// 
			this.comboSer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.comboSer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboSer.FormattingEnabled = true;
			this.comboSer.Location = new System.Drawing.Point(623, 19);
			this.comboSer.Name = "comboSer";
			this.comboSer.Size = new System.Drawing.Size(121, 20);
			this.comboSer.TabIndex = 19;
			this.comboSer.SelectedIndexChanged += new System.EventHandler(this.comboSer_SelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(540, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(77, 12);
			this.label5.TabIndex = 16;
			this.label5.Text = "选择申报表：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 57);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(65, 12);
			this.label3.TabIndex = 15;
			this.label3.Text = "银行账号：";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(252, 57);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(65, 12);
			this.label4.TabIndex = 14;
			this.label4.Text = "银行名称：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(252, 22);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 12);
			this.label2.TabIndex = 12;
			this.label2.Text = "纳税人名称：";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(89, 12);
			this.label1.TabIndex = 10;
			this.label1.Text = "纳税人识别号：";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.gridControl1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 100);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(794, 478);
			this.panel1.TabIndex = 16;
			// 
			// gridControl1
			// 
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.EmbeddedNavigator.Name = "";
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.LookAndFeel.SkinName = "The Asphalt World";
			this.gridControl1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(794, 478);
			this.gridControl1.TabIndex = 0;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// gridView1
			// 
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AutoPopulateColumns = false;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsCustomization.AllowColumnMoving = false;
			this.gridView1.OptionsCustomization.AllowFilter = false;
			this.gridView1.OptionsMenu.EnableColumnMenu = false;
			this.gridView1.OptionsMenu.EnableFooterMenu = false;
			this.gridView1.OptionsMenu.EnableGroupPanelMenu = false;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel3.Controls.Add(this.bnExit);
			this.panel3.Controls.Add(this.btnquery);
			this.panel3.Controls.Add(this.btnTransfer);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel3.Location = new System.Drawing.Point(0, 512);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(794, 66);
			this.panel3.TabIndex = 17;
			// 
			// bnExit
			// 
			this.bnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bnExit.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bnExit.Location = new System.Drawing.Point(689, 15);
			this.bnExit.Name = "bnExit";
			this.bnExit.Size = new System.Drawing.Size(80, 25);
			this.bnExit.TabIndex = 3;
			this.bnExit.Text = "退出(&X)";
			this.bnExit.UseVisualStyleBackColor = true;
			// 
			// btnquery
			// 
			this.btnquery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnquery.Location = new System.Drawing.Point(585, 15);
			this.btnquery.Name = "btnquery";
			this.btnquery.Size = new System.Drawing.Size(80, 25);
			this.btnquery.TabIndex = 2;
			this.btnquery.Text = "查询(&Q)";
			this.btnquery.UseVisualStyleBackColor = true;
			this.btnquery.Click += new System.EventHandler(this.btnquery_Click);
			// 
			// btnTransfer
			// 
			this.btnTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTransfer.Location = new System.Drawing.Point(483, 15);
			this.btnTransfer.Name = "btnTransfer";
			this.btnTransfer.Size = new System.Drawing.Size(80, 25);
			this.btnTransfer.TabIndex = 1;
			this.btnTransfer.Text = "划款(&G)";
			this.btnTransfer.UseVisualStyleBackColor = true;
			this.btnTransfer.Click += new System.EventHandler(this.btnTransfer_Click);
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
			this.panel4.Controls.Add(this.lblsje);
			this.panel4.Controls.Add(this.label7);
			this.panel4.Controls.Add(this.lblynse);
			this.panel4.Controls.Add(this.label6);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel4.Location = new System.Drawing.Point(0, 478);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(794, 34);
			this.panel4.TabIndex = 18;
			// 
			// lblsje
			// 
			this.lblsje.AutoSize = true;
			this.lblsje.IsCurrency = true;
			this.lblsje.Location = new System.Drawing.Point(403, 10);
			this.lblsje.Name = "lblsje";
			this.lblsje.Size = new System.Drawing.Size(29, 12);
			this.lblsje.TabIndex = 3;
			this.lblsje.Text = "0.00";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(272, 10);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(113, 12);
			this.label7.TabIndex = 2;
			this.label7.Text = "本期已缴税额合计：";
			// 
			// lblynse
			// 
			this.lblynse.AutoSize = true;
			this.lblynse.IsCurrency = true;
			this.lblynse.Location = new System.Drawing.Point(145, 10);
			this.lblynse.Name = "lblynse";
			this.lblynse.Size = new System.Drawing.Size(29, 12);
			this.lblynse.TabIndex = 1;
			this.lblynse.Text = "0.00";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(25, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(113, 12);
			this.label6.TabIndex = 0;
			this.label6.Text = "本期应缴税额合计：";
			// 
			// TransferContrl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(794, 578);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Name = "TransferContrl";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "网上划款";
			this.Load += new System.EventHandler(this.TransferContrl_Load);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			this.panel3.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.ResumeLayout(false);

		}
        #endregion

		/// <summary>
		/// Order matters here. dataProv must be set before InitUi runs, because InitUi fills the
		/// list and selects its first entry, and that selection runs queries. The rule table is
		/// needed only once a debit result arrives.
		/// </summary>
		public TransferContrl()
		{
			InitializeComponent();
			dataProv = Singleton<DataProviderService>.Instance;
			InitUi();
			InitHKSBXXTAble();
		}
		/// <summary>
		/// Each row yields a rule. ZJPC later feeds AllowAddPC, which decides whether HKPC grows,
		/// KZSJJG feeds AllowKZJG, which is stored and checked before the next attempt, and TSXX is
		/// the prompt shown to the user.
		/// </summary>
		private void InitHKSBXXTAble()
		{
			hkgjztab = new Hashtable();
			string strCmd;
			// Both database types read the same four columns, and only the non-SqlServer query
			// drops duplicate rows.
			if (SysInfo.DBType == DataBaseType.SqlServer)
				strCmd = "select GJZ,ZJPC,KZSJJG,TSXX from GARVODOR_DM_HKSBXX";
			else
				strCmd = "select distinct GJZ,ZJPC,KZSJJG,TSXX from GARVODOR_DM_HKSBXX";
			DataTable dt = dataProv.GetTable(strCmd);
			foreach (DataRow row in dt.Rows)
			{
				string tsxx=row["TSXX"].ToString();
				// The message text is stored with literal backslash sequences. Turning them into
				// real line breaks lets the prompts span several lines.
				tsxx=tsxx.Replace(@"\r","\r");
				tsxx=tsxx.Replace(@"\n","\n");
				// The key is GJZ with tabs and spaces removed. Two rows whose keys become the same
				// after trimming make Add throw, which is likely why the non-SqlServer query uses
				// distinct.
				hkgjztab.Add(TrimString(row["GJZ"].ToString()), new OPERSTRUC(row["GJZ"].ToString(), TrimString(row["ZJPC"].ToString()), row["KZSJJG"].ToString(), tsxx));
			}
		}
		#region 按照TaxMIS重写UI
		/// <summary>
		/// Runs from the constructor and on every switch of declaration kind. It resets the
		/// captions, the columns and the declaration list, in that order.
		/// </summary>
		private void InitUi()
		{
			// In the IsWTDZSBH mode the radio buttons are hidden and the captions name the
			// entrusted unit. Otherwise the checked radio button chooses the wording.
			if (EnterpriseInfo.IsWTDZSBH)
			{
				radoBtnDKDS.Visible = false;
				radoBtnZHSB.Visible = false;
				label1.Text = "受托单位识别号：";
				label2.Text = "受托单位名称：";
			}
			else
			{
				radoBtnDKDS.Visible = true;
				radoBtnZHSB.Visible = true;
				if (radoBtnZHSB.Checked)
				{
					label1.Text = "纳税人识别号：";
					label2.Text = "纳税人名称：";
				}
				else
				{
					label1.Text = "扣缴义务人识别号：";
					label2.Text = "扣缴义务人名称：";
				}
			}
			// The same four enterprise values are shown in every mode, and only the caption labels
			// beside them change.
			lblnsrsbh.Text = EnterpriseInfo.NSRSBH;
			lblnsrmc.Text = EnterpriseInfo.MC;
			lblyhmc.Text = EnterpriseInfo.KKKHYH;
			lblyhzh.Text = EnterpriseInfo.KKYHZH;
			// The columns are rebuilt before the list is filled, because selecting the first entry
			// binds that declaration's rows to the grid at once.
			InitGridColumns();
			InitlizCanTrans();
			if (comboSer.Items.Count > 0)
			{
				// Setting the index raises SelectedIndexChanged, which loads the grid and both
				// totals for the first declaration.
				comboSer.SelectedIndex = 0;
				btnTransfer.Enabled = true;
			}
			else
				btnTransfer.Enabled = false;
		}
		/// <summary>
		/// Used in the IsWTDZSBH mode. The FieldNames match the columns selected by the matching
		/// query in comboSer_SelectedIndexChanged, and because AutoPopulateColumns is off, only
		/// these six columns appear.
		/// </summary>
		private void InitWTDZColumns()
		{
			this.gridView1.Columns.Clear();
			DevExpress.XtraGrid.Columns.GridColumn gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "税种";
			gc.FieldName = "SZMC";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 0;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "应税项目";
			gc.FieldName = "SMMC";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 1;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "应代征税款";
			gc.FieldName = "ydzsk";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 2;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "实代征税款";
			gc.FieldName = "sdzsk";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 3;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "代征户(次)数";
			gc.FieldName = "dzhs";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 4;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "划款标志";
			gc.FieldName = "HKBZ";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 5;
			gridView1.Columns.Add(gc);
		}
		/// <summary>
		/// Used when radoBtnZHSB is checked. The FieldNames match the GARVODOR_TIntegration query
		/// in comboSer_SelectedIndexChanged, and the two period columns show as yyyyMMdd.
		/// </summary>
		private void InitZHSBColumns()
		{
			this.gridView1.Columns.Clear();
			DevExpress.XtraGrid.Columns.GridColumn gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "征收项目";
			gc.FieldName = "SZMC";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 0;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "征收品目";
			gc.FieldName = "SMMC";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 1;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "所属期起";
			gc.FieldName = "SDQSRQ";
			gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			gc.DisplayFormat.FormatString = "yyyyMMdd";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 2;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "所属期止";
			gc.FieldName = "SDJZRQ";
			gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			gc.DisplayFormat.FormatString = "yyyyMMdd";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 3;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "本期应缴税额";
			gc.FieldName = "BQSJSBSE";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 4;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "划款标志";
			gc.FieldName = "HKBZ";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 5;
			gridView1.Columns.Add(gc);
		}
		/// <summary>
		/// Used in the other mode. The FieldNames match the GARVODOR_TDKDS query in
		/// comboSer_SelectedIndexChanged. HKBZ shows the status text that UpdateHKData writes for
		/// each item.
		/// </summary>
		private void InitDKDSColumns()
		{
			this.gridView1.Columns.Clear();
			DevExpress.XtraGrid.Columns.GridColumn gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "纳税人名称";
			gc.FieldName = "NSRMC";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 0;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "税种";
			gc.FieldName = "ZSXM_MC";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 1;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "应税项目";
			gc.FieldName = "ZSPM_MC";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 2;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "所得起始日期";
			gc.FieldName = "SSSQ_Q";
			gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			gc.DisplayFormat.FormatString = "yyyyMMdd";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 3;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "所得终止日期";
			gc.FieldName = "SSSQ_Z";
			gc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			gc.DisplayFormat.FormatString = "yyyyMMdd";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 4;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "扣缴税额";
			gc.FieldName = "SE";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 5;
			gridView1.Columns.Add(gc);
			gc = new DevExpress.XtraGrid.Columns.GridColumn();
			gc.Caption = "划款标志";
			gc.FieldName = "HKBZ";
			gc.OptionsColumn.AllowEdit = false;
			gc.OptionsColumn.AllowMove = false;
			gc.OptionsColumn.ReadOnly = true;
			gc.VisibleIndex = 6;
			gridView1.Columns.Add(gc);
		}
		/// <summary>
		/// Chooses one of the three column sets with the same two-step test that the queries use,
		/// so the columns always match the table being bound.
		/// </summary>
		private void InitGridColumns()
		{
			this.gridView1.Columns.Clear();
			if (EnterpriseInfo.IsWTDZSBH)
			{
				InitWTDZColumns();
			}
			else
			{
				if (radoBtnZHSB.Checked)
				{
					InitZHSBColumns();
				}
				else
				{
					InitDKDSColumns();
				}
			}
		}
		/// <summary>
		/// Rebuilds comboSer from the current month's rows that are in state 4, still lack a
		/// successful debit and have a positive amount. A declaration is then kept only if
		/// checkallapplied confirms that all of its rows are in state 4.
		/// </summary>
		private void InitlizCanTrans()
		{
			comboSer.Items.Clear();
			// Only declarations for the current calendar month are considered, using the
			// four-digit year and the two-digit month.
			string yearmonth = System.DateTime.Now.ToString("yyyyMM");
			string strCmd;
			if (EnterpriseInfo.IsWTDZSBH)
				strCmd = "select GARVODOR_WTDZ_ZB.SBLSH,HKBZ from GARVODOR_WTDZ_ZB,GARVODOR_WTDZ_FB where GARVODOR_WTDZ_ZB.NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and GARVODOR_WTDZ_ZB.cYear='" + yearmonth.Substring(0, 4) + "' and GARVODOR_WTDZ_ZB.cPeriod='" + yearmonth.Substring(4) + "' and GARVODOR_WTDZ_ZB.PTState=4 and GARVODOR_WTDZ_FB.NSRDZDAH=GARVODOR_WTDZ_ZB.NSRDZDAH and GARVODOR_WTDZ_FB.cYear=GARVODOR_WTDZ_ZB.cYear and GARVODOR_WTDZ_FB.cPeriod=GARVODOR_WTDZ_ZB.cPeriod and GARVODOR_WTDZ_FB.SBLSH=GARVODOR_WTDZ_ZB.SBLSH and (GARVODOR_WTDZ_FB.HKBZ<> '划款成功' or GARVODOR_WTDZ_FB.HKBZ is null or GARVODOR_WTDZ_FB.HKBZ='') and GARVODOR_WTDZ_FB.ydzsk>0 order by GARVODOR_WTDZ_ZB.SBLSH,zsxm_dm";
			else
			{
				if (radoBtnZHSB.Checked)
					strCmd = "select SBLSH,HKBZ from GARVODOR_TIntegration where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + yearmonth.Substring(0, 4) + "' and cPeriod='" + yearmonth.Substring(4) + "' and PTState=4 and (HKBZ<> '划款成功' or HKBZ is null or HKBZ='') and BQSJSBSE>0 order by SBLSH,SZ_DM";
				else
					strCmd = "select SBLSH,HKBZ from GARVODOR_TDKDS where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + yearmonth.Substring(0, 4) + "' and cPeriod='" + yearmonth.Substring(4) + "' and PTState=4 and (HKBZ<> '划款成功' or HKBZ is null or HKBZ='') and SE>0 order by SBLSH,ZSXM_DM";
			}
			DataTable dt = dataProv.GetTable(strCmd);
			// Starting at -1 makes the first row begin a new declaration, unless its SBLSH is
			// itself -1.
			int sblsh = -1;
			bool htflag = false;
			foreach (DataRow row in dt.Rows)
			{
				string htbz;
				// A null HKBZ is treated as empty, which counts as not yet paid.
				if (row["HKBZ"] != DBNull.Value)
					htbz = row["HKBZ"].ToString().Trim();
				else
					htbz = "";
				if(htbz.Trim()!="划款成功")
				{
					htflag = true;
				}
				// The rows are sorted by SBLSH. A declaration is judged when its first row
				// arrives, so htflag only reflects rows seen up to that point. Rows that come
				// later for the same SBLSH do not affect whether it is listed.
				if (sblsh != int.Parse(row["SBLSH"].ToString()))
				{
					// int.Parse throws if SBLSH is not whole-number text, and the whole list build
					// then stops.
					sblsh = int.Parse(row["SBLSH"].ToString());
					bool flag = false;
					// The completeness check runs against the table of the current mode. In the
					// WTDZ mode only the GARVODOR_WTDZ_ZB rows are counted, not the detail rows.
					if (htflag)
					{
						if (EnterpriseInfo.IsWTDZSBH)
						{
							flag = checkallapplied(yearmonth.Substring(0, 4), yearmonth.Substring(4), sblsh, "GARVODOR_WTDZ_ZB");
						}
						else
						{
							if (radoBtnZHSB.Checked)
							{
								flag = checkallapplied(yearmonth.Substring(0, 4), yearmonth.Substring(4), sblsh, "GARVODOR_TIntegration");
							}
							else
							{
								flag = checkallapplied(yearmonth.Substring(0, 4), yearmonth.Substring(4), sblsh, "GARVODOR_TDKDS");
							}
						}
	
						// Entries are added in the SBLSH order of the query, so index 0 is the
						// lowest eligible serial number.
						if (flag)
							comboSer.Items.Add(new HKSerWrraper(sblsh));
					}
					// htflag is cleared only when a new SBLSH starts. If a row with a matching
					// number shows up after that, its status does not count toward this
					// declaration.
					htflag = false;
				}
			}
		}
		/// <summary>
		/// 检查指定的申报记录是否已经全部完成
		/// </summary>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <param name="sblsh"></param>
		/// <param name="tabname"></param>
		/// <returns></returns>
		private bool checkallapplied(string year,string month,int sblsh,string tabname)
		{
			// A declaration qualifies only when every one of its rows is in state 4. If one row is
			// still in another state, the counts differ and the declaration is left out of the
			// list.
			string strcmdAll = "select count(*) from " + tabname + " where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + year + "' and cPeriod='" + month + "' and SBLSH=" + sblsh;
			// Both counts are made with the same filters, except that the second one also requires
			// state 4.
			string strcmdApplied = "select count(*) from " + tabname + " where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + year + "' and cPeriod='" + month + "' and SBLSH=" + sblsh + " and PTState=4";
			int allCount = int.Parse(dataProv.GetScalar(strcmdAll).ToString());
			int appliedCount = int.Parse(dataProv.GetScalar(strcmdApplied).ToString());
			// For example, a declaration with 3 rows that are all in state 4 gives 3 and 3 and is
			// listed. If one of its rows is in another state, the counts are 3 and 2 and it is not
			// listed.
			if (allCount == appliedCount) 
				return true;
			else
				return false;
		}

		/// <summary>
		/// Loads the chosen declaration's rows into the grid. It then sets lblynse to the amount
		/// due, taken from the declaration table, and lblsje to the amount already paid, taken from
		/// GARVODOR_HK.
		/// </summary>
		private void comboSer_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Throws if nothing is selected. InitUi only selects an item when the list has
			// entries.
			string sblsh = ((HKSerWrraper)comboSer.SelectedItem).HKSerNo.ToString();
			string yearmonth = System.DateTime.Now.ToString("yyyyMM");
			string strCmd;
			if (EnterpriseInfo.IsWTDZSBH)
				strCmd = "select SZMC,SMMC,ydzsk,sdzsk,dzhs,HKBZ from GARVODOR_WTDZ_ZB,GARVODOR_WTDZ_FB where GARVODOR_WTDZ_ZB.NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and GARVODOR_WTDZ_ZB.cYear='" + yearmonth.Substring(0, 4) + "' and GARVODOR_WTDZ_ZB.cPeriod='" + yearmonth.Substring(4) + "' and GARVODOR_WTDZ_ZB.SBLSH=" + sblsh + " and GARVODOR_WTDZ_ZB.PTState=4 and GARVODOR_WTDZ_FB.NSRDZDAH=GARVODOR_WTDZ_ZB.NSRDZDAH and GARVODOR_WTDZ_FB.cYear=GARVODOR_WTDZ_ZB.cYear and GARVODOR_WTDZ_FB.cPeriod=GARVODOR_WTDZ_ZB.cPeriod and GARVODOR_WTDZ_FB.SBLSH=GARVODOR_WTDZ_ZB.SBLSH order by GARVODOR_WTDZ_ZB.SBLSH,zsxm_dm";
			else
			{
				if (radoBtnZHSB.Checked)
					strCmd = "select SZMC,SMMC,SDQSRQ,SDJZRQ,BQSJSBSE,HKBZ from GARVODOR_TIntegration where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + yearmonth.Substring(0, 4) + "' and cPeriod='" + yearmonth.Substring(4) + "' and SBLSH=" + sblsh + " and PTState=4 order by SBLSH,SZ_DM";
				else
					strCmd = "select NSRMC,ZSXM_MC,ZSPM_MC,SSSQ_Q,SSSQ_Z,SE,HKBZ from GARVODOR_TDKDS where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + yearmonth.Substring(0, 4) + "' and cPeriod='" + yearmonth.Substring(4) + "' and SBLSH=" + sblsh + " and PTState=4 order by SBLSH,ZSXM_DM";
			}
			DataTable dt = dataProv.GetTable(strCmd);
			// Binding replaces the previous data source, and the grid shows only the columns that
			// InitGridColumns set up for this mode.
			gridControl1.DataSource = dt;
			if (EnterpriseInfo.IsWTDZSBH)
				strCmd = "select sum(ydzsk) from GARVODOR_WTDZ_FB,GARVODOR_WTDZ_ZB where GARVODOR_WTDZ_ZB.NSRDZDAH="+SysInfo.CurrentNSRDZDAH.ToString()+" and GARVODOR_WTDZ_ZB.cYear='"+yearmonth.Substring(0,4)+"' and GARVODOR_WTDZ_ZB.cPeriod='"+yearmonth.Substring(4)+"' and GARVODOR_WTDZ_ZB.SBLSH="+sblsh+" and GARVODOR_WTDZ_FB.NSRDZDAH=GARVODOR_WTDZ_ZB.NSRDZDAH and GARVODOR_WTDZ_FB.cYear=GARVODOR_WTDZ_ZB.cYear and GARVODOR_WTDZ_FB.cPeriod=GARVODOR_WTDZ_ZB.cPeriod and GARVODOR_WTDZ_FB.SBLSH=GARVODOR_WTDZ_ZB.SBLSH and GARVODOR_WTDZ_ZB.PTState=4";
			else
			{
				if (radoBtnZHSB.Checked)
					strCmd = "select sum(BQSJSBSE) from GARVODOR_TIntegration where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + yearmonth.Substring(0, 4) + "' and cPeriod='" + yearmonth.Substring(4) + "' and SBLSH=" + sblsh + " and PTState=4";
				else
					strCmd = "select sum(SE) from GARVODOR_TDKDS where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + yearmonth.Substring(0, 4) + "' and cPeriod='" + yearmonth.Substring(4) + "' and SBLSH=" + sblsh + " and PTState=4";
			}
			double sum = 0;
			try
			{
				// A sum over no rows comes back empty and fails to parse, which leaves the total
				// at 0.
				sum = double.Parse(dataProv.GetScalar(strCmd).ToString());
			}
			catch
			{
			}
			// btnTransfer_Click parses this text back, so it must stay in a form that double.Parse
			// accepts.
			lblynse.Text = sum.ToString();
			// The TYPE value selects this mode's rows in GARVODOR_HK. UpdateHKData writes the same
			// three values, so the two places must stay aligned.
			string hksblx;
			if (EnterpriseInfo.IsWTDZSBH)
				hksblx = "5002";
			else
			{
				if (radoBtnZHSB.Checked)
					hksblx = "5001";
				else
					hksblx = "5000";
			}
			strCmd = "select sum(SJSE) from GARVODOR_HK  where  NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and SBYear='" + yearmonth.Substring(0, 4) + "' and SBMonth='" + yearmonth.Substring(4) + "' and SBSerNo=" + sblsh + " and CGBZ=1 and TYPE='"+hksblx+"'";
			lblsje.Text = dataProv.GetScalar(strCmd).ToString();
			// A sum over no paid rows comes back empty, and 0 is shown in its place.
			if (string.IsNullOrEmpty(lblsje.Text))
				lblsje.Text = "0";
		}
		/// <summary>
		/// Opens the query dialog modally. Nothing on this form is refreshed after it closes.
		/// </summary>
		private void btnquery_Click(object sender, EventArgs e)
		{
			TransferQuery dlg = new TransferQuery();
			dlg.ShowDialog();
		}

		/// <summary>
		/// Returns true when the setting allows it, or when the declaration has no
		/// GARVODOR_TIntegration row with SZ_DM '92'. For example, two such rows give a count of 2
		/// and a result of false.
		/// </summary>
		private bool CheckCanGHJF(string year,string month,string sblsh)
		{
			// When this setting is 1, declarations that include tax code 92 may also be debited
			// here.
			if (SysInfo.CurrentKTGHJFWSKK == 1)
				return true;
			string strcmd = "select count(*) from GARVODOR_TIntegration where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + year + "' and cPeriod='" + month + "' and SBLSH=" + sblsh + " and SZ_DM='92'";
			int count = int.Parse(dataProv.GetScalar(strcmd).ToString());
			return count == 0;
		}

		/// <summary>
		/// Runs one debit for the selected declaration. The steps are: check the total, confirm
		/// with the user, check the password and the key, find the SBID, normalise and check the
		/// attempt record, call the service, store the results and update the attempt record.
		/// </summary>
		private void btnTransfer_Click(object sender, EventArgs e)
		{
			try
			{
				// If the total cannot be parsed, this check is skipped and the debit continues.
				double ynse = double.Parse(lblynse.Text);
				if (ynse <= 0)
				{
					MessageBox.Show("您的应纳税额不合理(小于或等于0)，不能进行划款！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					return;
				}
			}
			catch
			{
			}
			// Any answer other than Yes stops the debit before any data is touched.
			if (MessageBox.Show("请确认帐户金额是否足够，按<是>开始划款！", "网上扣款", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
				return;
			// When a password is required, its dialog must return OK before the debit goes on.
			// Cancelling it ends the click.
			if (ChangePassControl.SBMMManager.IsNeedSBMM())
			{
				ChangePassControl.frmSetSBMM frmSetMM = new ChangePassControl.frmSetSBMM();
				if (frmSetMM.ShowDialog() != DialogResult.OK)
				{
					return;
				}
			}
			// Sets the shared transfer type to HUKUAN before any remote call in this method.
			ComManagement.Message.TransferSetting.transType = Net.TransType.HUKUAN;
			// With SSL on, if no valid key is connected, the click ends without any message from
			// this method.
			if (ComManagement.Message.TransferSetting.SSL)
			{
				if (!Generic.Security.CredManager.IsValidKeyConnected())
					return;
			}
			
			// The button is disabled when the list is empty, and InitUi selects index 0 whenever
			// entries exist, so an item is selected here.
			string serno = ((HKSerWrraper)comboSer.SelectedItem).HKSerNo.ToString();
			string yearmonth = System.DateTime.Now.ToString("yyyyMM");
			string strcmd = string.Empty;
			// In the WTDZ and DKDS modes the SBID comes from GARVODOR_DeclaredInfoExt with a TYPE
			// filter. In the ZHSB mode it comes from GARVODOR_DeclaredInfo.
			if (EnterpriseInfo.IsWTDZSBH)
				strcmd = "select SBID from GARVODOR_DeclaredInfoExt  where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + yearmonth.Substring(0, 4) + "' and cPeriod='" + yearmonth.Substring(4) + "' and SBLSH=" + serno + " and TYPE=5001";
			else
			{
				if (radoBtnZHSB.Checked)
				{
					// The check on tax code 92 runs only in the ZHSB mode and before the SBID
					// lookup, so a refused declaration never reaches the service.
					if (!CheckCanGHJF(yearmonth.Substring(0, 4), yearmonth.Substring(4), serno))
					{
						MessageBox.Show("本张综合申报表中包含工会经费，工会经费不能通过企业端划款，请自行缴纳！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						return;
					}
					strcmd = "select SBID from GARVODOR_DeclaredInfo  where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + yearmonth.Substring(0, 4) + "' and cPeriod='" + yearmonth.Substring(4) + "' and SBLSH=" + serno;
				}
					
				else
				strcmd = "select SBID from GARVODOR_DeclaredInfoExt  where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + yearmonth.Substring(0, 4) + "' and cPeriod='" + yearmonth.Substring(4) + "' and SBLSH=" + serno + " and TYPE=5000";
			}
			string sbid = dataProv.GetScalar(strcmd).ToString();
			// Any existing attempt record gets default values before the checks run. A blank
			// KZSJJG becomes "N" (no time limit) and a blank OperTime becomes today.
			// HKLimitDateCheck later casts OperTime to a DateTime.
			strcmd = "select *  from GARVODOR_HK_RECORD where NSRDZDAH='" + SysInfo.CurrentNSRDZDAH.ToString() + "' and SBID='" + sbid + "'";
			DataSet dat = dataProv.QueryData(strcmd);
			if (dat.Tables[0].Rows.Count > 0)
			{
				DataRow row = dat.Tables[0].Rows[0];
				if (row["KZSJJG"] == null || row["KZSJJG"].ToString().Trim() == "")
				{
					row["KZSJJG"] = "N";
				}
				if (row["OperTime"] == null || row["OperTime"].ToString().Trim() == "")
				{
					row["OperTime"] = DateTime.Today.ToString();
				}
			}
			// The defaults are written back through the provider by table name. When no record
			// exists, the DataSet holds no changes to write.
			dataProv.Update(dat, "GARVODOR_HK_RECORD");
			// CheckCanHK may run a remote status query and store its results. When it returns
			// false, no debit is sent in this click.
			if (!CheckCanHK(sbid))
				return;
			strcmd = "select HKPC from GARVODOR_HK_RECORD where NSRDZDAH='" + SysInfo.CurrentNSRDZDAH.ToString() + "' and SBID='" + sbid + "'";
			object count = dataProv.GetScalar(strcmd);
			bool flag = false;
			// The first attempt for this SBID creates the record with a count of 1, and flag
			// records that this happened so the count is not raised again further down.
			if (count == null || count == DBNull.Value)
			{
				count = 1;
				// The new record holds only NSRDZDAH, SBID and HKPC. KZSJJG and OperTime are
				// filled by the update at the end of this method.
				strcmd = "insert into GARVODOR_HK_RECORD(NSRDZDAH,SBID,HKPC)values('" + SysInfo.CurrentNSRDZDAH.ToString() + "','" + sbid + "'," + count.ToString() + ")";
				dataProv.ExcuteCommandWithNonData(strcmd);
				flag = true;
			}
			//网上扣款并输出日志
			StreamWriter sw = null;
			try
			{
				// Logging is best effort. If the file cannot be opened, sw stays null, and every
				// later write is wrapped in a try block so the debit still goes ahead.
				sw = new StreamWriter(Application.StartupPath + @"\Log\HK.log",true);
				sw.WriteLine(string.Format("{0}开始对第{1}次申报进行划款操作", DateTime.Now, serno));
			}
			catch
			{
				
			}
			string rtncode = null;
			string errmsg = null;
			// kk returns the result set and fills rtncode and errmsg. Only the code "1" is treated
			// as a completed exchange, and every other value takes the failure branch.
			DataSet result = ComManagement.Message.invoice.kk(sbid, ref rtncode, ref errmsg);
			//处理划款结果
			HKState curstate = new HKState();
			#region 划款处理
			//判断通讯是否成功
			if (rtncode == "1")
			{
				#region 划款通讯成功
				// An empty result sets both flags to "Y", so the count may grow and the time limit
				// is recorded. The list is not rebuilt in this case.
				if (result == null)
				{
					MessageBox.Show("本次划款出现错误，返回结果集为空对象！", "划款提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					curstate.AllowAddPC = "Y";
					curstate.AllowKZJG = "Y";

					try
					{
						sw.WriteLine("划款返回空报文");
					}
					catch
					{
						
					}
				}
				else
				{
					// UpdateHKData reads comboSer.SelectedItem, so it has to run before
					// InitlizCanTrans rebuilds the list further down.
					List<HKResult> reslist = UpdateHKData(result);
					//写日志
					try
					{
						foreach (HKResult var in reslist)
						{
							// The names are looked up only for the log, and items are written in
							// the order the service returned them.
							string szmc = GlobalInfo.TaxInfo.GetTaxNameByCode(var.SZDM);
							string pmmc = GlobalInfo.TaxInfo.GetPMNameByCode(var.SZDM, var.SMDM);
							if (var.HKCG)
							{
								sw.WriteLine(string.Format("{0}-{1}划款成功", szmc, pmmc));
							}
							else
							{
								sw.WriteLine(string.Format("{0}-{1}划款失败，原因：{2}", szmc, pmmc, var.Errmsg));
							}
						}
					}
					catch
					{
						
					}
					//分析返回的结果
					curstate = CheckStateFromHKRest(yearmonth.Substring(0, 4), yearmonth.Substring(4), serno, reslist);
					// The message has one line per declared item, followed by the first prompt
					// text found among the failed items.
					MessageBox.Show(string.Format("本次划款操作完成，若存在划款失败，请查询操作结果，获取失败原因！\r\n\r\n{0}", curstate.Message), "划款提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					//重新刷新数据查询
					InitlizCanTrans();
					if (comboSer.Items.Count > 0)
					{
						comboSer.SelectedIndex = 0;
						btnTransfer.Enabled = true;
					}
					else
					{
						btnTransfer.Enabled = false;
						gridControl1.DataSource = null;
					}
				}
				#endregion
			}
			else
			{
				#region 划款通讯失败
				// A failed exchange is looked up in the rule table, and that rule decides whether
				// the attempt is counted and whether the time limit applies.
				OPERSTRUC operstru = GetOperOPERSTRUC(errmsg);
                // Only the text shown to the user is replaced here. The flags already taken from
                // the lookup are kept.
                if (string.IsNullOrEmpty(errmsg))
				{
					operstru.TSXX = "没有返回任何错误信息";
				}
				// The flags of the matched rule, or "Y" and "Y" when no rule matched, decide the
				// count growth and the stored time-limit flag.
				curstate.AllowAddPC = operstru.ZJPC;
				curstate.AllowKZJG = operstru.KZSJJG;
                MessageBox.Show(string.Format("本次划款失败，错误原因：{0}\r\n\r\n{1}", errmsg, operstru.TSXX), "划款错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
				//写日志
				try
				{
                    sw.WriteLine(string.Format("划款失败，错误原因：{0}",errmsg));
				}
				catch
				{
					
				}
				#endregion
			}
			#endregion
			//处理完成以后更新一下划款次数
			int hkcs = int.Parse(count.ToString());
			// The attempt count grows only when the outcome allows it and the record was not
			// created in this same click. A record created just now already holds 1 for this
			// attempt, so adding again would count it twice. Example: a stored count of 2 with
			// AllowAddPC "Y" becomes 3, while a new record stays at 1.
			if (curstate.AllowAddPC == "Y" && !flag)
				hkcs = int.Parse(count.ToString()) + 1;
			// The record is updated after every completed call, with today's date and the flag
			// from curstate. HKLimitDateCheck reads both before the next attempt.
			strcmd = "update GARVODOR_HK_RECORD set HKPC=" + hkcs.ToString() + ",KZSJJG='" + curstate.AllowKZJG + "',OperTime='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' where NSRDZDAH='" + SysInfo.CurrentNSRDZDAH.ToString() + "' and SBID='" + sbid + "'";
			dataProv.ExcuteCommandWithNonData(strcmd);
			//关闭日志文件
			try
			{
				// If the log file never opened, sw is null and this try block skips both the write
				// and the close.
				sw.WriteLine("更新划款记录信息");
				sw.Close();
			}
			catch
			{
				
			}
		}
		#endregion
		/// <summary>
		/// 根据划款的返回结果集分析划款状态
		/// </summary>
		/// <param name="year"></param>
		/// <param name="month"></param>
		/// <param name="serno"></param>
		/// <param name="rtnrests"></param>
		/// <returns></returns>
		private HKState CheckStateFromHKRest(string year,string month,string serno,List<HKResult> rtnrests)
		{
			// Walks the declaration's own items, those in state 4 with a positive amount, and
			// pairs each with a returned result. From this it builds the message and the two
			// flags.
			HKState state = new HKState();
			string strcmd;
			if (EnterpriseInfo.IsWTDZSBH)
				strcmd = "select GARVODOR_WTDZ_FB.ZSXM_DM, GARVODOR_WTDZ_FB.ZSPM_DM,GARVODOR_WTDZ_FB.SZMC,GARVODOR_WTDZ_FB.SMMC   from GARVODOR_WTDZ_ZB,GARVODOR_WTDZ_FB where GARVODOR_WTDZ_ZB.NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and GARVODOR_WTDZ_ZB.cYear='" + year + "' and GARVODOR_WTDZ_ZB.cPeriod='" + month + "' and GARVODOR_WTDZ_ZB.SBLSH=" + serno + " and GARVODOR_WTDZ_ZB.PTState=4 and GARVODOR_WTDZ_FB.NSRDZDAH=GARVODOR_WTDZ_ZB.NSRDZDAH and GARVODOR_WTDZ_FB.cYear=GARVODOR_WTDZ_ZB.cYear and GARVODOR_WTDZ_FB.cPeriod=GARVODOR_WTDZ_ZB.cPeriod and GARVODOR_WTDZ_FB.SBLSH=GARVODOR_WTDZ_ZB.SBLSH and GARVODOR_WTDZ_FB.ydzsk>0";
			else
			{
				if (radoBtnZHSB.Checked)
					strcmd = "select SZ_DM,SM_DM,SZMC,SMMC from GARVODOR_TIntegration where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + year + "' and cPeriod='" + month + "' and SBLSH=" + serno + " and PTState=4 and BQSJSBSE>0";
				else
					strcmd = "select ZSXM_DM,ZSPM_DM,ZSXM_MC,ZSPM_MC from GARVODOR_TDKDS where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and cYear='" + year + "' and cPeriod='" + month + "' and SBLSH=" + serno + " and PTState=4 and SE>0";
			}
			DataTable dt = dataProv.GetTable(strcmd);
			//处理结果，使用循环，顺序可能不同
			string rtnmessage = string.Empty;
			// cgcount is raised for each failed item and wcount for each declared item that got no
			// result.
			int cgcount = 0;
			int wcount = 0;
			foreach (DataRow var in dt.Rows)
			{
				HKResult matchwrap = null;
				// Results are matched by tax code and item code, not by position, because the
				// service may return items in a different order than the declaration lists them.
				foreach (HKResult resvar in rtnrests)
				{
					// Columns 0 and 1 hold the tax and item codes in all three queries. A returned
					// result whose codes match no declared item is not reported here.
					if (resvar.SZDM == var[0].ToString() && resvar.SMDM == var[1].ToString())
					{
						matchwrap = resvar;
						break;
					}
				}
				if (matchwrap != null)
				{
					state.Message += matchwrap.ResultMessage + "\r\n";
					if (!matchwrap.HKCG)
					{
						cgcount++;
						OPERSTRUC ops = GetOperOPERSTRUC(matchwrap.Errmsg);
						// The first failed item sets both flags from its error pattern. Later
						// failures can only force ZJPC to "N" (when their ZJPC is "N") or KZSJJG
						// to "Y", so the last matching rule wins.
						if (cgcount == 1)
						{
							state.AllowAddPC = ops.ZJPC;
							state.AllowKZJG = ops.KZSJJG;
						}
						else
						{
							if (ops.ZJPC == "N")
								state.AllowAddPC = "N";
							if (ops.KZSJJG == "Y")
								state.AllowKZJG = "Y";
						}
						// Only the first non-empty prompt text among the failures is kept.
						if (!string.IsNullOrEmpty(ops.TSXX) && string.IsNullOrEmpty(rtnmessage))
							rtnmessage = ops.TSXX;
					}
				}
				else
				{
					// Columns 2 and 3 hold the tax and item names in all three queries.
					state.Message += string.Format("{0}税{1}品目，未收到反馈结果\r\n", var[2].ToString(), var[3].ToString());
					wcount++;
				}
			}
			// No item failed, but some were never answered. That is treated like a failed
			// exchange: the count may grow and the time-limit flag is set, so the next attempt has
			// to wait out the check.
			if (cgcount == 0 && wcount > 0)
			{
				state.AllowAddPC = "Y";
				state.AllowKZJG = "Y";
			}
			// For example, take three items where two succeed and one fails with a rule whose ZJPC
			// is "N". cgcount is 1, both flags come from that rule, and its prompt is appended. If
			// all three succeed, the flags keep the HKState defaults.
			if (!string.IsNullOrEmpty(rtnmessage))
				state.Message = state.Message + "\r\n" + rtnmessage;
			return state;
		}

		/// <summary>
		/// Removes only tabs and ordinary spaces, and line breaks stay. For example, "a b\tc"
		/// becomes "abc". A null argument throws, so callers pass a string.
		/// </summary>
		private string TrimString(string text)
		{
			string rtn=text.Replace("\t", "");
			rtn = rtn.Replace(" ", "");
			return rtn;
		}

		private string SqlText(string text)
		{
			// A null value is returned as null, which adds nothing when joined into a string.
			if (text == null)
				return text;
			// Single quotes are doubled so that the text can be placed inside a quoted SQL
			// literal.
			return text.Replace("'", "''");
		}

		//得到划款返回解释
		private OPERSTRUC GetOperOPERSTRUC(string errmsg)
		{
			// The error text is matched against the rule keys with tabs and spaces removed, so
			// differences in whitespace do not stop a rule from matching. If no rule matches, both
			// flags default to "Y".
			string qczf = TrimString(errmsg ?? "");
			// A new object is built on each call, so when the failure branch changes its TSXX, the
			// table entry is not affected.
			OPERSTRUC rtn = new OPERSTRUC(qczf);
			rtn.ZJPC = "Y";
			rtn.KZSJJG = "Y";
			// The Hashtable gives no order, so if more than one key occurs in the message, which
			// rule is applied is not fixed.
			IDictionaryEnumerator ider = hkgjztab.GetEnumerator();
			while (ider.MoveNext())
			{
				string key = TrimString(ider.Key.ToString());
				if (qczf.IndexOf(key) != -1)
				{
					// Only the two flags and the prompt are taken from the matched rule.
					rtn.KZSJJG = ((OPERSTRUC)ider.Value).KZSJJG;
					rtn.ZJPC = ((OPERSTRUC)ider.Value).ZJPC;
					rtn.TSXX = ((OPERSTRUC)ider.Value).TSXX;
					break;
				}
			}
			return rtn;
		}
		/// <summary>
		/// 划款返回值XML转换成划款记录集
		/// </summary>
		/// <param name="dat"></param>
		/// <returns></returns>
		private List<HKRecordSet> GetHKRecs(DataSet dat)
		{
			// Reads only the first table of the DataSet, with one HKRecordSet per row. An empty
			// table gives an empty list, and UpdateHKData then writes nothing.
			List<HKRecordSet> rtnvar = new List<HKRecordSet>();
			foreach (DataRow var in dat.Tables[0].Rows)
			{
				rtnvar.Add(new HKRecordSet( var));
			}
			return rtnvar;
		}
		/// <summary>
		/// 更新划款相关数据表
		/// </summary>
		private List<HKResult> UpdateHKData(DataSet dat)
		{
			// For each returned item, it stores the result in GARVODOR_HK and marks HKBZ in the
			// declaration table. It returns one HKResult per item for the log and for
			// CheckStateFromHKRest.
			string year, month, serno, strcmd;
			string yearmonth = System.DateTime.Now.ToString("yyyyMM");
			year = yearmonth.Substring(0, 4);
			month = yearmonth.Substring(4);
			// This relies on the debited declaration still being selected. btnTransfer_Click and
			// HKLimitDateCheck both call it before the list is rebuilt.
			serno = ((HKSerWrraper)comboSer.SelectedItem).HKSerNo.ToString();
			List<HKRecordSet> hkrecs = GetHKRecs(dat);
			string hksblx;
			if (EnterpriseInfo.IsWTDZSBH)
				hksblx = "5002";
			else
			{
				if (radoBtnZHSB.Checked)
					hksblx = "5001";
				else
					hksblx = "5000";
			}
			string rtnmsg;
			List<HKResult> rtn = new List<HKResult>();
			foreach (HKRecordSet var in hkrecs)
			{
				HKResult tresl= new HKResult();
				tresl.SZDM = var.ZSXM_DM;
				tresl.SMDM = var.ZSPM_DM;
				string sphm; //税票号码
				string cgbz;//成功标志
				if (!var.SuccState)
				{
					rtnmsg = "划款失败";
					cgbz = "0";
					// On failure, the error text goes into the tax-slip number column in place of
					// a number.
					sphm = var.RTNERRMSG;
					tresl.HKCG = false;
					tresl.Errmsg = var.RTNERRMSG;
					tresl.ResultMessage = string.Format("{0}/{1}，划款失败！", GlobalInfo.TaxInfo.GetTaxNameByCode(var.ZSXM_DM), GlobalInfo.TaxInfo.GetPMNameByCode(var.ZSXM_DM, var.ZSPM_DM));
				}
				else
				{
					rtnmsg = "划款成功";
					sphm = var.XTSPHM;
					cgbz = "1";
					tresl.HKCG = true;
					// SE is set on the result only for a success. A failed HKResult keeps its
					// default amount.
					tresl.SE = var.SE;
					tresl.ResultMessage = string.Format("{0}/{1}，划款成功，税票号码：{2}！", GlobalInfo.TaxInfo.GetTaxNameByCode(var.ZSXM_DM), GlobalInfo.TaxInfo.GetPMNameByCode(var.ZSXM_DM, var.ZSPM_DM), sphm);
				}
				rtn.Add(tresl);
				// Rows are identified by taxpayer, period, serial number, TYPE, tax code and item
				// code, so each item of a declaration has at most one row.
				strcmd = "select count(*) from GARVODOR_HK where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and SBYear='" + year + "' and SBMonth='" + month + "' and SBSerNo=" + serno + " and TYPE='" + hksblx + "' and SZ_DM='" + SqlText(var.ZSXM_DM) + "' and SM_DM='" + SqlText(var.ZSPM_DM) + "'";
				int count = int.Parse(dataProv.GetScalar(strcmd).ToString());
				// There is one GARVODOR_HK row per item of a declaration. The first result inserts it.
				// Later results update it only while CGBZ is not 1, so an item that was already
				// paid is never overwritten by a later failure.
				if (count == 0)
				{
					// The bank name, the account and the tax office name come from EnterpriseInfo
					// at the time of the debit, not from the returned record.
					strcmd = "insert into GARVODOR_HK(NSRDZDAH,SBYear,SBMonth,SBSerNO,SSSWJG,SJSE,SPHM,YHMC,YHZH,CGBZ,CGBZMS,HKQR,SZ_DM,SM_DM,SZMC,SMMC,SDQSRQ,SDJZRQ,TYPE)values("+SysInfo.CurrentNSRDZDAH.ToString()+",'"+year+"','"+month+"',"+serno+",'"+SqlText(GlobalInfo.EnterpriseInfo.ZGSWJG_MC)+"',"+var.SE.ToString()+",'"+SqlText(sphm)+"','"+SqlText(GlobalInfo.EnterpriseInfo.KKKHYH)+"','"+SqlText(GlobalInfo.EnterpriseInfo.KKYHZH)+"',"+cgbz+",'"+rtnmsg+"','"+SqlText(var.KKSJ)+"','"+SqlText(var.ZSXM_DM)+"','"+SqlText(var.ZSPM_DM)+"','"+SqlText(GlobalInfo.TaxInfo.GetTaxNameByCode(var.ZSXM_DM))+"','"+SqlText(GlobalInfo.TaxInfo.GetPMNameByCode(var.ZSXM_DM,var.ZSPM_DM))+"','"+SqlText(var.SSSQ_Q)+"','"+SqlText(var.SSSQ_Z)+"','"+hksblx+"')";

				}
				else
					strcmd = "update GARVODOR_HK set SJSE=" + var.SE.ToString() + ", SPHM='" + SqlText(sphm) + "', CGBZ=" + cgbz + ", CGBZMS='" + rtnmsg + "', HKQR='" + SqlText(var.KKSJ) + "', SDQSRQ='" + SqlText(var.SSSQ_Q) + "', SDJZRQ='" + SqlText(var.SSSQ_Z) + "' where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and SBYear='" + year + "' and SBMonth='" + month + "' and SBSerNo=" + serno + " and TYPE='"+hksblx+"' and SZ_DM='" + SqlText(var.ZSXM_DM) + "' and SM_DM='" + SqlText(var.ZSPM_DM) + "' and CGBZ<>1";
				dataProv.ExcuteCommandWithNonData(strcmd);
				//更新单位代征表的划款标志
				if (EnterpriseInfo.IsWTDZSBH)
					strcmd = "update GARVODOR_WTDZ_FB  set GARVODOR_WTDZ_FB.HKBZ='" + rtnmsg + "' where GARVODOR_WTDZ_FB.id=(select GARVODOR_WTDZ_FB.id from GARVODOR_WTDZ_ZB,GARVODOR_WTDZ_FB where  GARVODOR_WTDZ_ZB.NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and GARVODOR_WTDZ_FB.ZSXM_DM='" + SqlText(var.ZSXM_DM) + "' and GARVODOR_WTDZ_FB.ZSPM_DM='" + SqlText(var.ZSPM_DM) + "' and GARVODOR_WTDZ_ZB.Cyear='" + year + "' and GARVODOR_WTDZ_ZB.cPeriod='" + month + "' and GARVODOR_WTDZ_ZB.SBLSH=" + serno + " and GARVODOR_WTDZ_FB.NSRDZDAH=GARVODOR_WTDZ_ZB.NSRDZDAH and GARVODOR_WTDZ_FB.cYear=GARVODOR_WTDZ_ZB.cYear and GARVODOR_WTDZ_FB.cPeriod=GARVODOR_WTDZ_ZB.cPeriod  and GARVODOR_WTDZ_FB.SBLSH=GARVODOR_WTDZ_ZB.SBLSH  and GARVODOR_WTDZ_ZB.PTState=4)";
				else
				{
					// Unlike the GARVODOR_HK update, these HKBZ updates have no condition on an
					// earlier success, so HKBZ holds the latest result of each item.
					if (radoBtnZHSB.Checked)
					{
						strcmd = "update GARVODOR_TIntegration set HKBZ='" + rtnmsg + "' where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and Cyear='" + year + "' and cPeriod='" + month + "' and SBLSH=" + serno + " and SZ_DM='" + SqlText(var.ZSXM_DM) + "' and SM_DM='" + SqlText(var.ZSPM_DM) + "' and PTState=4";
					}
					else
						strcmd = "update GARVODOR_TDKDS set HKBZ='" + rtnmsg + "' where NSRDZDAH=" + SysInfo.CurrentNSRDZDAH.ToString() + " and Cyear='" + year + "' and cPeriod='" + month + "' and SBLSH=" + serno + " and ZSXM_DM='" + SqlText(var.ZSXM_DM) + "' and ZSPM_DM='" + SqlText(var.ZSPM_DM) + "' and PTState=4";
				}
				dataProv.ExcuteCommandWithNonData(strcmd);
			}
			return rtn;
		}
		/// <summary>
		/// 按照账户类型确定能否进行划款
		/// </summary>
		/// <param name="sbid"></param>
		/// <returns></returns>
		private bool HKLimitDateCheck(string sbid)
		{
			// Decides whether a new debit may start. It is allowed when there is no record or when
			// KZSJJG is "N". Otherwise the service is asked for the outcome of the earlier debit.
			string rtncode = null;
			string rtnmsg = null;
			string strcmd = "select KZSJJG,OperTime from GARVODOR_HK_RECORD where NSRDZDAH='" + SysInfo.CurrentNSRDZDAH.ToString() + "' and SBID='" + sbid + "'";
			DataTable dat = dataProv.GetTable(strcmd);
			if (dat.Rows.Count == 0)
				return true;
			if (dat.Rows[0]["KZSJJG"].ToString() == "N")
				return true;
			// A DBNull OperTime would fail this cast. btnTransfer_Click fills a blank OperTime
			// before it calls CheckCanHK.
			DateTime dhk = (DateTime)dat.Rows[0]["OperTime"];
			DataSet result = ComManagement.Message.invoice.kkquery(sbid, ref rtncode, ref rtnmsg);//查询划款结果

			// The query result code is read as two parts: its first two characters ("00" means the
			// query itself succeeded) and everything from the fourth character on ("Y" means the
			// earlier debit has finished). Any other code goes to the two-day wait check. A code
			// shorter than four characters throws here.
			if (rtncode.Trim().Substring(0, 2) == "00")
			{
				//直接修改数据库中的信息
				if (rtncode.Trim().Substring(3) == "Y")//查询划款成功,并且查询完毕
				{
					// The current serial number is kept so the selection can be restored after the
					// list is rebuilt. If that declaration is no longer listed, the first entry
					// stays selected. A query code other than "Y" after the first two characters
					// allows the debit at once.
					string cursel = ((HKSerWrraper)comboSer.SelectedItem).HKSerNo.ToString();
					UpdateHKData(result);
					InitlizCanTrans();
					if (comboSer.Items.Count > 0)
					{
						comboSer.SelectedIndex = 0;
						foreach (object item in comboSer.Items)
						{
							if (((HKSerWrraper)item).HKSerNo.ToString() == cursel)
							{
								comboSer.SelectedItem = item;
								break;
							}
						}
						btnTransfer.Enabled = true;
					}
					else
					{
						btnTransfer.Enabled = false;
						gridControl1.DataSource = null;
					}
					//判断全部划扣税款是否都成功了，如果都已经成功了则不允许查询
					bool flag = true;
					// mustWait stays false when every failure has an SPJYZT of "21" or "98". In
					// that case a retry is allowed at once, without the date check.
					bool mustWait = false;
					List<HKRecordSet> hkrecs = GetHKRecs(result);
					foreach (HKRecordSet var in hkrecs)
					{
						if (!var.SuccState)
						{
							flag = false;
							// A failure whose SPJYZT is anything other than "21" or "98" triggers
							// the two-day wait. Failures with only those codes allow an immediate
							// retry.
							if (var.SPJYZT != "21" && var.SPJYZT != "98")
								mustWait = true;
						}
					}
					//全部成功
					if (flag)
					{
						// When every item is already paid, the time limit is cleared and false is
						// returned, so this click sends no new debit.
						MessageBox.Show("本次划款成功！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						strcmd = "update GARVODOR_HK_RECORD set KZSJJG='N',OperTime='" + System.DateTime.Now.ToString("yyyy-MM-dd") + "' where NSRDZDAH='" + SysInfo.CurrentNSRDZDAH.ToString() + "' and SBID='" + sbid + "'";
						dataProv.ExcuteCommandWithNonData(strcmd);
						return false;
					}
					if (!mustWait)
						return true;
					return CheckHKJG(dhk);
				}
				else
					return true;
			}
			else//查询失败，则报告原因
			{
				// A failed status query falls back to the date check against the last recorded
				// attempt.
				return CheckHKJG(dhk);
			}
		}
		/// <summary>
		/// 检查划款结果是否可以进行扣款
		/// </summary>
		/// <param name="prevhkdate"></param>
		/// <returns></returns>
		private bool CheckHKJG(DateTime prevhkdate)
		{
			// Another attempt is allowed only from the second calendar day after the last recorded
			// attempt. For example, after a failure on the 10th, retrying is blocked on the 10th
			// and 11th and allowed from the 12th.
			DateTime dd = prevhkdate.AddDays(2);
			// Today is taken without a time, so the comparison is by date. prevhkdate keeps
			// whatever time OperTime held.
			DateTime cdate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			if (cdate < dd)
			{
				MessageBox.Show("上次划款失败，请先查询您的银行账户，确认款没有被划走，两日后再进行划款操作，以免重复扣税！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			return true;
		}
		/// <summary>
		/// 检查是否可以进行划款
		/// </summary>
		/// <param name="sbid"></param>
		/// <returns></returns>
		private bool CheckCanHK(string sbid)
		{
			// Uses only the day of the month. For example, with a limit of 15, the 15th is allowed
			// and the 16th is refused.
			DateTime cdate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
			// Debits are refused after the configured last day of the month, before the remote
			// status query is made.
			if (cdate.Day > SysInfo.CurrentMYHKJZRQ)
			{
				MessageBox.Show(string.Format("本月划款日期不能超过{0}号！", SysInfo.CurrentMYHKJZRQ) , "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return false;
			}
			// The remote query in HKLimitDateCheck runs only when the day is within the limit.
			return HKLimitDateCheck(sbid);
		}

		private void TransferContrl_Load(object sender, EventArgs e)
		{
			// Resizes the form to the main work area, which replaces the CenterParent placement
			// set in InitializeComponent.
			Rectangle rc = SysInfo.GetMainWorkArea();
			this.Top = rc.Top;
			this.Left = rc.Left;
			this.Width = rc.Width;
			this.Height = rc.Height;
		}

        private void OnSwitchSBB(object sender, EventArgs e)
        {
            // Switching between the two declaration kinds rebuilds the labels, the columns and the
            // list of declarations.
            InitUi();
        }
	}
}
