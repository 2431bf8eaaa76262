/*
 * Shows, checks, saves and prints one invoice in one of four modes: issuing, the zero-declaration
 * query, a plain query or a reversal. A constructor picks the mode and codes. Load then builds the
 * detail panel through GetDetailControl, reads the amount limit and calls InitForm to fill the
 * header. The print button, the preview window's PrintInvoice event and the test button all run
 * frmprint_PrintInvoice. It calls CheckValid, then SaveData, which writes the header, title and
 * detail DataSets in one transaction, then print(), which rebuilds the content and format XML and
 * sends both to the printer. The panel in ucBase supplies its own checks, table code, rows and
 * print items at each step.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CTAIS_AUXLib;
using System.Data;
using System.Xml;

namespace PeldaLin.GARVODOR.FPManagement
{
	/// <summary>
	/// One form serves three modes chosen by the constructor: issuing (开票), the zero-declaration
	/// query (零申报查询), and query or reversal (冲帐) of an existing record. The mode in type decides
	/// what InitForm shows and what SaveData writes.
	/// </summary>
	public class frmBase : System.Windows.Forms.Form,IFPForm
	{
		/// <summary>
		/// Upper limit for the amount, loaded in frmBase_Load; CheckValid rejects any txtFPJE value
		/// above it in every mode.
		/// </summary>
		private decimal kkjzdje;
		/// <summary>
		/// The detail panel shown inside panel3. Each Load replaces it. CheckValid, SaveData,
		/// ShowFPDetail and both print-string builders hand their panel-specific parts to it, so it
		/// must be set before any of them runs.
		/// </summary>
		private UcBase ucBase;

		/// <summary>
		/// In query and reversal modes this starts as the ID of the original record. SaveData
		/// replaces it with the new row's ID, so after a save it refers to the record just written.
		/// </summary>
		private long fpkpID;
		/// <summary>
		/// InitForm, CheckValid, SaveData and print() all branch on this value. It is also passed
		/// to the panel as FP_TYPE on every Load.
		/// </summary>
		private FPBillType type;
		/// <summary>
		/// Created by InitForm only in issue and reversal modes. It supplies the new invoice number
		/// that the number fields show, and it is passed to GetFPTitle and SetFPKP.
		/// </summary>
		private NewInvoiceData fp;//发票实体
		/// <summary>
		/// Holds the negated reversible amount of the original invoice, so a reversal amount is
		/// zero or below.
		/// </summary>
		private decimal dCZJE;

        /// <summary>
        /// Set only by the test-print button. While set, SaveData writes nothing and the payee name
        /// prints as placeholder characters. print() clears it after a successful print.
        /// </summary>
        private bool isPrintTest = false;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Panel panel33;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button btnPrint;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.TextBox txtBZFPDM;
		private System.Windows.Forms.TextBox txtFPHM;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox txtDay;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtMonth;
		private System.Windows.Forms.TextBox txtYear;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox txtFPHM2;
		private System.Windows.Forms.TextBox txtFPHYMX_KJMC;
		private System.Windows.Forms.TextBox txtNSRSBH;
		private System.Windows.Forms.TextBox txtSKFMC;
		private System.Windows.Forms.TextBox txtKPR;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnSetting;
		private System.Windows.Forms.ComboBox txtLB;
		private System.Windows.Forms.ComboBox txtFKFMC;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private DevExpress.XtraEditors.SpinEdit txtCZJE;
		private DevExpress.XtraEditors.MemoEdit txtCZYY;
		private System.Windows.Forms.Button btnPreview;
		private System.Windows.Forms.ComboBox txtSKR;
		private System.Windows.Forms.Button btnPrintTest;

        /// <summary>
        /// Read-only view of the test-print flag. The flag is set only while btnPrintTest_Click
        /// runs the shared print path.
        /// </summary>
        public bool IsPrintTest()
        {
            return isPrintTest;
        }

		/// <summary>
		/// Industry code. GetDetailControl matches it against single-character values "0" to "9".
		/// </summary>
		private string fphy_dm = string.Empty;//4位代码
		/// <summary>
		/// Detail code within the industry. Together with fphy_dm it selects the detail panel, the
		/// title table and the amount limit.
		/// </summary>
		private string fphymx_kjdm = string.Empty;//4位代码
		/// <summary>
		/// Static, so every instance shares it. The static GetDetailControl reads it to choose the
		/// panel for codes 0/06 and 1/10, so it holds whatever name the most recently constructed
		/// form set. The query constructors only overwrite it when the GARVODOR_FP_KP row exists;
		/// otherwise the previous value stays.
		/// </summary>
		private static string fphymx_kjmc = string.Empty;
		/// <summary>
		/// Rebuilt from the current controls before each preview and each print, so a stale value
		/// is never printed.
		/// </summary>
		private string formatString = string.Empty;
		private string contentString = string.Empty;
		#region 构造函数
		/// <summary>
		/// 开票用
		/// </summary>
		/// <param name="fphy_dm"></param>
		/// <param name="fphymx_kjdm"></param>
		/// <param name="Fphymx_kjmc"></param>
		public frmBase(string fphy_dm,string fphymx_kjdm,string Fphymx_kjmc)
		{
			// Issue mode runs no query here, so all buttons keep their designer state and the new
			// record is prepared later, in InitForm.
			InitializeComponent();	
			this.fphy_dm =fphy_dm;
			this.fphymx_kjdm =fphymx_kjdm;
			// Sets the shared static name that GetDetailControl and InitForm read later in Load.
			fphymx_kjmc = Fphymx_kjmc;
			label1.Text=Fphymx_kjmc;
			type = FPBillType.New;
		}
		/// <summary>
		/// 零申报的调用
		/// </summary>
		/// <param name="fpkpID"></param>
		/// <param name="fphy_dm"></param>
		/// <param name="fphymx_kjdm"></param>
		public frmBase(int fpkpID,string fphy_dm,string fphymx_kjdm)
		{
			InitializeComponent();	
			this.fpkpID =fpkpID;
			type = FPBillType.零申报查询;
			this.fphy_dm =fphy_dm;
			this.fphymx_kjdm =fphymx_kjdm;

			// If the query returns null the constructor returns here, leaving the title label and
			// all buttons as the designer set them.
			DataSet fpkp = FPManagement.QueryTable("GARVODOR_FP_KP","ID="+fpkpID.ToString());
			if (fpkp == null)
				return;
			if(fpkp.Tables[0].Rows.Count>0)
				fphymx_kjmc = fpkp.Tables[0].Rows[0]["FPHYMX_KJMC"].ToString();

			label1.Text = fphymx_kjmc;
			// With all four action buttons off, this mode can only display a record, and nothing
			// later in InitForm turns them back on.
			btnSetting.Enabled = false;
			btnPrint.Enabled = false;
            btnPreview.Enabled = false;
            btnPrintTest.Enabled = false;
		}
		/// <summary>
		/// 查询/冲帐用
		/// </summary>
		/// <param name="fpkpID"></param>
		/// <param name="fphy_dm"></param>
		/// <param name="fphymx_kjdm"></param>
		/// <param name="fp_type"></param>
		public frmBase(int fpkpID,string fphy_dm,string fphymx_kjdm,FPBillType fp_type)
		{
			InitializeComponent();	
			this.fpkpID =fpkpID;
			// ChongZhang gives reversal. Any value other than New or 零申报查询 falls through to the
			// plain query branch of InitForm.
			this.type = fp_type;
			this.fphy_dm =fphy_dm;
			this.fphymx_kjdm =fphymx_kjdm;

			// btnPreview stays enabled here, unlike the zero-declaration constructor. InitForm
			// re-enables the other buttons only in reversal mode.
			DataSet fpkp = FPManagement.QueryTable("GARVODOR_FP_KP","ID="+fpkpID.ToString());
			if (fpkp == null)
				return;
			if(fpkp.Tables[0].Rows.Count>0)
				fphymx_kjmc = fpkp.Tables[0].Rows[0]["FPHYMX_KJMC"].ToString();

			label1.Text = fphymx_kjmc;
			btnSetting.Enabled = false;
			btnPrint.Enabled = false;
			// The test-print button is not re-enabled anywhere else in query or reversal mode, so
			// a test print is offered only in issue mode.
			btnPrintTest.Enabled = false;
		}
		#endregion

		/// <summary>
		/// print() also calls this after each successful issue, after clearing panel3, to show a
		/// fresh blank invoice. Anything done here must tolerate running again on the same form.
		/// </summary>
		private void frmBase_Load(object sender, System.EventArgs e)
		{
			// A fresh panel instance is built on each run. FP_TYPE must be set before it is added
			// and before InitForm calls into it.
			ucBase = GetDetailControl(fphy_dm,fphymx_kjdm);
			ucBase.FP_TYPE = type;
			this.panel3.Controls.Add(ucBase);
			// Runs after the panel is added, so the panel is already part of the control tree
			// passed to the helper.
			FPManagement.SetBoxEditWithDecimalProperties(this.Controls);
			// Only the first two characters of a longer detail code are used for the limit lookup,
			// e.g. "0101" looks up "01".
			if(fphymx_kjdm.Length>2)
				kkjzdje=FPManagement.GetKKJZDJE(fphy_dm,fphymx_kjdm.Substring(0,2));
			else
				kkjzdje=FPManagement.GetKKJZDJE(fphy_dm,fphymx_kjdm);
			// InitForm needs the panel and the limit in place. Reversal calls
			// ucBase.BeforeOnChongzhang, and the query modes call ucBase.ShowFPDetail.
			InitForm();			
		}

		/// <summary>
		/// Returns the detail panel for an industry code and detail code. Any combination not
		/// listed falls back to a plain UcBase.
		/// </summary>
		public static UcBase GetDetailControl(string fphy_dm,string fphymx_kjdm)
		{
            // The default header is reset on every call, so the prepayment header set for 0/06
            // never carries over to the next invoice type.
            FPPreview.invoiceHeadText = "辽 宁 省 地 方 税 务 统 一 发 票";
            // Outer switch on the industry code, inner switch on the detail code. Every branch
            // returns a new instance, so two forms never share a panel.
            switch (fphy_dm)
            {
                case "0":
                    switch (fphymx_kjdm)
                    {
                        case "01":
                            return new UcQYSYDWSK();
                        case "02":
                            return new InvoicePaymentControl();
                        case "03":
                            return new UcYSLW();
                        case "04":
                            return new InvoiceReversalControl();
                        case "05":
                            return new UcJSMY();
                        case "06":
                            FPPreview.invoiceHeadText = "辽 宁 省 地 方 税 务 预 收 款 统 一 发 票";
                            // Relies on the static fphymx_kjmc having been set by a constructor
                            // before this call.
                            if (fphymx_kjmc.IndexOf("房地产预收发票") > -1)
                                return new UcFDCYSKFP();
                            else
                                return new PrepaymentFeeControl();
                        case "32":
                            return new UcFDCY();
                        case "34":
                            return new UcNLMYTC();
                        default:
                            return new UcBase();
                    }
                case "1":
                    switch (fphymx_kjdm)
                    {
                        case "06":
                            return new UcTLYSFW();
                        case "07":
                            return new UcGLLDHWYS();
                        case "08":
                            return new UcHKYSY();
                        case "09":
                            return new UcDLYSFW();
                        case "10":
                            // The 1/10 choice also depends on the static name. A name containing
                            // 搬运 gives UcZXBY, and any other name gives UcZXCY.
                            if (fphymx_kjmc.IndexOf("搬运") > -1)
                                return new UcZXBY();
                            else
                                return new UcZXCY();
                        case "11":
                            return new WaterTransportInvoiceControl();
                        case "12":
                            return new UcQGLYY();
                        case "13":
                            return new CharterReceiptControl();
                        case "18":
                            return new UcGDYS();
                        default:
                            return new UcBase();
                    }
                case "2":
                    switch (fphymx_kjdm)
                    {
                        case "01":
                            return new UcJZY();
                        default:
                            return new UcBase();
                    }
                case "3":
                    switch (fphymx_kjdm)
                    {
                        case "01":
                            return new UcDDY();
                        case "49":
                            return new UcJRY();
                        default:
                            return new UcBase();
                    }
                case "4":
                    switch (fphymx_kjdm)
                    {
                        case "06":
                            return new UcYZY();

                        default:
                            return new UcBase();
                    }
                case "5":
                    switch (fphymx_kjdm)
                    {
                        case "01":
                            return new UcWHY();
                        case "02":
                            return new InvoiceItemsControl();
                        case "32":
                            return new InvoiceChargeItemsControl();
                        default:
                            return new UcBase();
                    }
                case "6":
                    switch (fphymx_kjdm)
                    {
                        case "01":
                            return new InvoiceDetailPanel();

                        default:
                            return new UcBase();
                    }
                case "7":
                    switch (fphymx_kjdm)
                    {
                        case "01":
                            return new UcYSY();
                        case "02":
                            return new UcPMY();
                        case "03":
                            return new UcDLY();
                        case "04":
                            return new UcFWCZ();
                        case "05":
                            return new UcLDY();
                        case "06":
                            return new UcGGY();
                        case "07":
                            return new UcSHFWY();
                        case "08":
                            return new RentalInvoiceControl();
                        case "09":
                            return new UcCCY();
                        case "10":
                            return new UcSHLLBX();
                        case "11":
                            return new InpatientInvoiceControl();
                        case "14":
                            return new UcLYY();
                        case "15":
                            return new UcWYGL();
                        default:
                            return new UcBase();
                    }
                case "8":
                    switch (fphymx_kjdm)
                    {
                        case "01":
                            return new UcZRWXZC();
                        default:
                            return new UcBase();
                    }
                case "9":
                    switch (fphymx_kjdm)
                    {
                        case "01":
                            return new UcBDCY();
                        case "03":
                            return new UcSPFXS();
                        default:
                            return new UcBase();
                    }
                // An industry code not listed above gets the plain base panel, just like an
                // unlisted detail code.
                default:
                    return new UcBase();
            }
		}

		/// <summary>
		/// Prepares the header for the current mode. Issue mode loads the payer and collector lists
		/// and the title fields. The query modes load the stored record. Reversal loads the record,
		/// then turns it into a new invoice with today's date, a new number and the negated
		/// reversible amount.
		/// </summary>
		private void InitForm()
		{
			// Runs first in every mode, so the name field is placed and shown before any record
			// values arrive.
			DealWithWXZC(fphy_dm,fphymx_kjdm);

			#region 开具
			if (type== FPBillType.New)
			{
				// Builds the new invoice for the current taxpayer and codes. Its number is what
				// the header shows and what SaveData stores.
				fp = new NewInvoiceData(PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRSBH,fphy_dm,fphymx_kjdm,fphymx_kjmc);
				if (!fp.CanGenerateNewInvoice)
					this.Close();

				DataSet fpkp = null; //付款方名称
				// A value of 0 skips the payer list entirely. A positive value is passed to
				// GetFKFMC, and a negative one uses the overload with no argument.
				if (FPSystemInfo.FKFMC_FPS != 0)
				{
                    if (FPSystemInfo.FKFMC_FPS > 0)
                        fpkp = FPManagement.GetFKFMC(FPSystemInfo.FKFMC_FPS);
                    else
                        fpkp = FPManagement.GetFKFMC();
					if (fpkp != null)
					{
						// The combo box lists the returned table, and the designer sets
						// DisplayMember to FKFMC.
						this.txtFKFMC.DataSource = fpkp.Tables[0];

                        // The first column of each row feeds the suggest-and-append list, so typed
                        // text completes from the same payer names. AddRange is skipped when the
                        // table has no rows.
                        string[] strAutoComplete = new string[fpkp.Tables[0].Rows.Count];
                        for (int i = 0; i < fpkp.Tables[0].Rows.Count; i++)
                        {
                            string str = fpkp.Tables[0].Rows[i][0].ToString();
                            strAutoComplete[i] = str;
                        }
                        if (strAutoComplete.Length > 0)
                            txtFKFMC.AutoCompleteCustomSource.AddRange(strAutoComplete);
					}
				}
                // Binding a DataSource selects the first row by default. Resetting to -1 leaves
                // the box empty, so CheckValid forces the user to enter a payer.
                txtFKFMC.SelectedIndex = -1;

                // The collector list is always queried in issue mode, unlike the payer list, which
                // FKFMC_FPS can switch off.
                fpkp = FPManagement.GetSKR();//收款人
                if (fpkp != null)
                {
                    this.txtSKR.DataSource = fpkp.Tables[0];

                    string[] strAutoComplete = new string[fpkp.Tables[0].Rows.Count];
                    for (int i = 0; i < fpkp.Tables[0].Rows.Count; i++)
                    {
                        string str = fpkp.Tables[0].Rows[i][0].ToString();
                        strAutoComplete[i] = str;
                    }
                    if (strAutoComplete.Length > 0)
                        txtSKR.AutoCompleteCustomSource.AddRange(strAutoComplete);
                }
                // Same reset as the payer box, so CheckValid rejects an issue with no collector
                // chosen.
                txtSKR.SelectedIndex = -1;
				//活动地点+摘要+备注
				FPManagement.GetFPTitle(this.Controls,fp);
			}
			#endregion

			#region 查询
			else if (type == FPBillType.零申报查询)
			{
				// Text boxes are disabled first. ShowFPDetail then fills them from the stored
				// record and the panel's own rows.
				FPManagement.SetTextBoxToUnenable(this.Controls);
				this.ShowFPDetail(fpkpID);
			}
			#endregion

			#region 冲帐
			else if(type==FPBillType.ChongZhang)
			{
				// Disabling the text boxes and loading the original record must come first. The
				// lines below then overwrite its date and number with today's date and a newly
				// allocated number, because a reversal is issued as a new invoice.
				FPManagement.SetTextBoxToUnenable(this.Controls);
				this.ShowFPDetail(fpkpID);

				//基础信息
				txtDay.Text = DateTime.Now.Day.ToString("D2");
				// D2 only pads values below 10. A four-digit year is unchanged, while a month of 3
				// becomes "03".
				txtYear.Text = DateTime.Now.Year.ToString("D2");
				txtMonth.Text = DateTime.Now.Month.ToString("D2");

				// The preview button now opens the reversal preview. Only the reason box and its
				// label become visible; the amount editor and label16 keep their designer Visible
				// setting.
				btnPreview.Text="冲帐(预览)";
				this.txtCZYY.Visible=true;
				label15.Visible=true;

				//设置控件
				btnPrint.Enabled = true;
				btnSetting.Enabled = true;
                btnPreview.Enabled = true;
				// The collector can be chosen again for the reversal, although the other text
				// boxes stay disabled.
				txtSKR.Enabled = true;
				//冲帐原因和冲帐金额
				this.txtCZYY.Properties.ReadOnly=false;
				this.txtCZJE.Properties.ReadOnly=false;
				fp = new NewInvoiceData(PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRSBH,fphy_dm,fphymx_kjdm,fphymx_kjmc);
				if (!fp.CanGenerateNewInvoice)
					this.Close();
				//流水号
				txtFPHM.Text = fp.FPHM;
				//发票联次
				txtFPHM2.Text = fp.FPHM;
				//冲帐金额
				dCZJE = -FPManagement.getKCZJE(fpkpID);
				this.txtCZJE.Value = dCZJE;
				FPManagement.SetCZJE(this.Controls,this.txtCZJE.Text);
				
				// Called after the amount is set, so the panel can use it.
				ucBase.BeforeOnChongzhang();
			}
			#endregion
			else
			{
				// Any other mode, such as a plain query, loads the record without disabling text
				// boxes or changing the buttons.
				ShowFPDetail(fpkpID);//当查询的时候
			}
		}
		/// <summary>
		/// 具体处理无形资产
		/// </summary>
		/// <param name="fphy_dm"></param>
		/// <param name="fphymx_kjdm"></param>
		private void DealWithWXZC(string fphy_dm,string fphymx_kjdm)
		{
			// Either the dropdown txtLB or the plain text box txtFPHYMX_KJMC is added to
			// tableLayoutPanel1, never both.
			if(fphy_dm=="8" && fphymx_kjdm=="01")//无形资产处置
			{
				// Only intangible-asset disposal (8/01) gets this dropdown. Its text is copied
				// into txtFPHYMX_KJMC, and cmbFPHY_MC_SelectedIndexChanged keeps the two in step.
				txtLB.Items.Add("转让土地使用权");
				txtLB.Items.Add("转让商标权");
				txtLB.Items.Add("转让专利权");
				txtLB.Items.Add("转让非专利技术");
				txtLB.Items.Add("转让著作权");
				txtLB.Items.Add("转让商誉");

				this.tableLayoutPanel1.Controls.Add(this.txtLB);

				// Setting index 0 raises cmbFPHY_MC_SelectedIndexChanged, so the first option,
				// 转让土地使用权, becomes the name. The explicit copy below gives the same text.
				txtLB.SelectedIndex=0;
				txtLB.Visible = true;
				txtFPHYMX_KJMC.Text = txtLB.Text;
			}
			else
			{
				this.tableLayoutPanel1.Controls.Add(this.txtFPHYMX_KJMC);
				txtFPHYMX_KJMC.Visible=true;
			}
			
		}

		/// <summary>
		/// Fills the header from GARVODOR_FP_KP and the title table, then the detail panel. If either
		/// query returns null it returns early, and the detail panel is never filled.
		/// </summary>
		private void ShowFPDetail(long fpkpID)
		{
			DataSet fpkp = FPManagement.QueryTable("GARVODOR_FP_KP","ID="+fpkpID.ToString());
			if (fpkp == null)
				return;

			// The title table name depends on both codes and the static name. Its rows are linked
			// to the header through FPKPID, which is also how SaveData keys them.
			string strFptitle = FPManagement.GetFPTitlebyHYDM(fphy_dm,fphymx_kjdm,fphymx_kjmc);
			DataSet fptitle = FPManagement.QueryTable(strFptitle,"FPKPID="+fpkpID);
			if (fptitle == null)
				return;


			if(fpkp.Tables[0].Rows.Count>0)
				FPManagement.SetDataRowToTextBox(this.Controls,fpkp.Tables[0].Rows[0],"txt");
			// Title values are applied after header values, so where both fill the same control,
			// the title's value is the one left.
			if(fptitle.Tables[0].Rows.Count>0)
				FPManagement.SetDataRowToTextBox(this.Controls,(fptitle.Tables[0].Rows[0]), "txt");


			// Copied after both rows are applied, so the second number field shows the loaded
			// number.
			txtFPHM2.Text = txtFPHM.Text;

			if(fpkp.Tables[0].Rows.Count >0)
			{
				DateTime dt = Convert.ToDateTime(fpkp.Tables[0].Rows[0]["KPRQ"]);
				// The year is unpadded while month and day are two digits, e.g. 2008-3-5 gives
				// "2008", "03", "05".
				txtYear.Text = dt.Year.ToString();
				txtMonth.Text = dt.Month.ToString("D2");
				txtDay.Text = dt.Day.ToString("D2");
			}
			// The panel loads its own detail by the same ID. This runs even when neither query
			// returned a row.
			ucBase.ShowFPDetail(fpkpID);
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			// Passes nulls because the handler ignores its arguments. Preview and test print reach
			// the same path.
			frmprint_PrintInvoice(null,null);
		}

		private void btnPreview_Click(object sender, System.EventArgs e)
		{
			// Validation runs here before the preview is built, and runs again when the preview
			// raises PrintInvoice.
			if (CheckValid())
			{
				formatString = GetFormatString();
				contentString = GetContentString();
				frmFPPrintPreview frmPreview = new frmFPPrintPreview(formatString, contentString, FPPreviewType.Common);
				// The preview's PrintInvoice event routes back to frmprint_PrintInvoice, so
				// printing from the preview validates and saves exactly as the print button does.
				frmPreview.PrintInvoice += new EventHandler(frmprint_PrintInvoice);
				// Modal with this form as owner, so the form's buttons cannot be used while the
				// preview is open.
				frmPreview.ShowDialog(this);
			}
		}

		/// <summary>
		/// This handles the print button, the preview window's PrintInvoice event and the test
		/// print. The buttons are disabled before saving to block a second save, and re-enabled
		/// only if saving fails. After a successful save, only print() re-enables them: for a test
		/// print, or in issue mode when further issuing is allowed.
		/// </summary>
		private void frmprint_PrintInvoice(object sender,EventArgs e)
		{
            string error = string.Empty;
            bool hasError = false;
            // The printing component is checked before validation or saving, so nothing is written
            // when it is missing. The returned error text is not shown; the message below is
            // fixed.
            hasError = FPManagement.IsHasError(out error);
            if (hasError)
            {
                MessageBox.Show(this, "未找到系统打印组件，请退出并重新安装系统！"
                    + Environment.NewLine + "重新安装前请不要卸载本系统，使用“修复”选项进行安装。"
                    , "错误信息", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

			if (CheckValid())
			{
				//把设置参数按钮，预览，打印 按钮设置为不可用
				btnSetting.Enabled = false;
				btnPrint.Enabled = false;
                btnPreview.Enabled = false;
				// SaveData runs before print(). If printing later fails, the saved record stays,
				// and no rollback follows.
				if (SaveData())
				{
					print();
				}
				else
				{
					MessageBox.Show("保存失败！");
					btnPrint.Enabled = true;
					btnSetting.Enabled = true;
					btnPreview.Enabled = true;
				}
			}
		}

		/// <summary>
		/// 打开预览时检测数据是否正确
		/// </summary>
		/// <returns></returns>
		private bool CheckValid()
		{
            // The reversal reason is handed to the detail panel first, so ucBase.CheckData at the
            // end sees it.
            if (type == FPBillType.ChongZhang)
            {
                ucBase.CZYY = FPManagement.GetCZYY(fpkpID, this.txtCZYY.Text);
            }
			//bug 24175
            if (!FPManagement.KPRLengthLess10())
            {
                MessageBox.Show(this, "[开票人] 名称过长(不能超过10个字符)，请您去【系统用户管理】中对此开票人进行修改！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Runs over all controls on the form, because their text is later built into the
            // content XML.
            if (!FPManagement.CheckXML(this.Controls))
            {
                MessageBox.Show("输入的字符中包含非法字符，请修改！");
                return false;
            }

			// TextIsEmpty is applied to combo boxes here, whose text may be typed in rather than
			// picked from the list.
			if (InvoiceCheck.TextIsEmpty(this.txtFKFMC))
			{
				MessageBox.Show("付款单位（个人）不能为空！");
				return false ;
			}
            if (InvoiceCheck.TextIsEmpty(this.txtSKR))
            {
                MessageBox.Show("请填写收款人！");
                return false;
            }
			// The amount box is found by name because it is not one of this form's own fields.
			// When no control named txtFPJE exists, both amount checks are skipped.
			Control txt = FPManagement.GetControlByName(this.Controls,"txtFPJE");
			if (txt !=null)
			{
				decimal dFPJE=0;
				try
				{
					// Text that does not parse leaves the amount at 0, which fails the issue-mode
					// check but passes in the other modes.
					dFPJE = Convert.ToDecimal(txt.Text);
				}
				catch{}

				// Only issuing requires a positive amount. Reversal amounts are zero or negative,
				// so this check does not apply to them.
				if (type == FPBillType.New)
				{
					if (dFPJE <=0)
					{
						MessageBox.Show("发票金额必须大于零！");
						return false;
					}
				}
				
				// Applies in every mode. For example, with a limit of 10000, an amount of 10000.01
				// is rejected and 10000 passes.
				if (dFPJE > kkjzdje)
				{
					MessageBox.Show("发票金额不能大于可开具的最大金额！" + Environment.NewLine +"当前发票可开具的最大金额是：" + this.kkjzdje);
					return false;
				}
			}
			if (type == FPBillType.ChongZhang)
			{
				// Whitespace-only text counts as empty.
				if (this.txtCZYY.Text == string.Empty || this.txtCZYY.Text.Trim().Length ==0)
				{
					MessageBox.Show("冲帐原因必须填写！");
					return false;
				}
			}

			// The panel's own checks run last, after every header rule has passed.
			return ucBase.CheckData();
		}

		/// <summary>
		/// 保存数据同时打印
		/// 保存数据结构FPKP,需要构建5-6个Dataset 和相关的TableCode以事务的形式保存到数据库
		/// </summary>
		private bool SaveData()
		{
            // A test print reports success without writing anything, so the shared print path can
            // continue.
            if (isPrintTest)
            {
                return true;
            }

			// Keeps the original record's ID before fpkpID is replaced by the new row ID below.
			long ycpFPKPID = fpkpID;//冲帐操作时获取原BS_FPKP的ID

			//构建DataSet数组中的数据和相应的表名
			Hashtable data = new Hashtable();
			string tableCode = "GARVODOR_FP_KP";

			// The new ID is allocated before any DataSet is built, because the header, title and
			// detail rows are all keyed by it.
			long newFPKPID=FPManagement.GetNewRowID("GARVODOR_FP_KP");
			//获取填入页面文本框中的数据
			DataSet dsFpkp=null;
			// SetFPKP builds the header row from the form controls and fp under the new ID. A null
			// result stops before anything is written.
			dsFpkp = FPManagement.SetFPKP(this.Controls,fp,newFPKPID);
			if (dsFpkp == null)
				return false;

			#region 设置冲帐标志和冲帐原因
			// In the zero-declaration mode CZBZ is left as SetFPKP set it.
			if(type==FPBillType.ChongZhang)
			{
				// CZBZ "1" marks the new row as a reversal. The reason comes from GetCZYY with the
				// original record's ID and the typed text, just as CheckValid sets it for the
				// panel.
				dsFpkp.Tables[0].Rows[0]["CZBZ"]="1";
				dsFpkp.Tables[0].Rows[0]["CZYY"]=FPManagement.GetCZYY(ycpFPKPID,this.txtCZYY.Text);
			}
			else if(type==FPBillType.New)
			{
				dsFpkp.Tables[0].Rows[0]["CZBZ"]="0";
			}
			#endregion

			// Hashtable.Add throws on a duplicate key, so the header, title and detail table codes
			// must all differ.
			data.Add(tableCode,dsFpkp);

			//标题部分的数据
			tableCode = FPManagement.GetFPTitlebyHYDM(fphy_dm,fphymx_kjdm,fphymx_kjmc);
			DataSet dsTitle=FPManagement.SetFPTitle(this.Controls,tableCode,newFPKPID);
			if (dsTitle == null)
				return false;
			data.Add(tableCode,dsTitle);

			//发票相应的数据
			tableCode = ucBase.GetTableCode();
			// Panels that return an empty table code contribute no detail table.
			if (tableCode != string.Empty )//存在发票相应的数据
			{
				// The detail DataSet reuses the dsTitle variable. The title set is already stored
				// in data, so nothing is lost.
				dsTitle=ucBase.GetInvoiceContext(newFPKPID);
				if (dsTitle == null)
					return false;
				data.Add(tableCode,dsTitle);
			}
			//转换成专用的数组形式
			DataSet[]	dataSets;
			string[] tableCodes;
			GenerateSetArray(data, out dataSets, out tableCodes);

			//在一个事务处理中添加所有的数据
			bool b = FPManagement.SaveDataWithTransactioin(dataSets, tableCodes);
			if (b)
				fpkpID = newFPKPID;
			if (b && type == FPBillType.ChongZhang)
			{
				// Runs only after the transaction succeeded and is not part of it.
				FPManagement.SetYCZJE(ycpFPKPID,txtCZJE.Value,"");
			}
			return b;
		}

		/// <summary>
		/// Hashtable enumeration order is unspecified, so the tables are not in insertion order.
		/// The two arrays stay paired index by index.
		/// </summary>
		private void GenerateSetArray(Hashtable ht,out DataSet[] dataSets,out string[] tableCodes)
		{
			dataSets = new DataSet[ht.Count];
			tableCodes = new string[ht.Count];

			// Key and value come from the same entry, so each tableCodes[i] names the table for
			// dataSets[i].
			IDictionaryEnumerator myEnumerator = ht.GetEnumerator();
			int i = 0;
			while ( myEnumerator.MoveNext() )
			{
				tableCodes[i] = (string)myEnumerator.Key;
				dataSets[i] = (DataSet)myEnumerator.Value;
				i++;
			}
		}

		/// <summary>
		/// Each XMXH number here must match the item of the same number in GetFormatString, which
		/// gives its printed position and font. A payee name over 16 characters is split into items
		/// 031 and 032. For example, 20 characters give 16 on the first line and 4 on the second.
		/// </summary>
		public string GetContentString()
		{
			// For 8/01, this box holds the transfer type copied from the dropdown.
			string FPHYMX_KJMC = GetFPHYMXMC(this.txtFPHYMX_KJMC.Text);
			
			string SKFMC = this.txtSKFMC.Text.Trim();
            if (isPrintTest)
            {
                // The placeholder has the same length as the real name, so a test print uses the
                // same one-line or two-line layout.
                SKFMC = string.Empty.PadLeft(SKFMC.Length, '发');
            }

			string SKFMC1;
			if (SKFMC.Length > 16)
			{
				SKFMC1 = SKFMC;
				SKFMC = "<DYNRXM XMXH='031' ZHXH='1'>"
				+ SKFMC1.Substring(0,16) + "</DYNRXM>";
				SKFMC =  SKFMC + "<DYNRXM XMXH='032' ZHXH='1'>"
					+ SKFMC1.Substring(16) + "</DYNRXM>" ;
			}
			else
			{
				SKFMC = "<DYNRXM XMXH='031' ZHXH='1'>"
					+ SKFMC + "</DYNRXM>" ;
			}
			// The payer text is taken as shown, so a name typed in but not in the list prints as
			// typed.
			string FKFMC = this.txtFKFMC.Text ;
			// The panel's items from GetPrintData sit between the common header items and the
			// payee items.
			string s = "<DYNR>\n"
				+ "<DYNRXM XMXH='012' ZHXH='1'>" + this.txtSKR.Text + "</DYNRXM>"
				+ "<DYNRXM XMXH='013' ZHXH='1'>" + this.txtKPR.Text + "</DYNRXM>"
				+ "<DYNRXM XMXH='014' ZHXH='1'>" + this.txtFPHM2.Text + "</DYNRXM>"
				+ "<DYNRXM XMXH='015' ZHXH='1'>" + FKFMC + "</DYNRXM>"
				+ "<DYNRXM XMXH='016' ZHXH='1'>" + this.txtBZFPDM.Text + "</DYNRXM>"
				+ "<DYNRXM XMXH='018' ZHXH='1'>" + this.txtYear.Text+ "</DYNRXM>"
				+ "<DYNRXM XMXH='019' ZHXH='1'>" + this.txtMonth.Text+ "</DYNRXM>"
				+ "<DYNRXM XMXH='020' ZHXH='1'>" + this.txtDay.Text+ "</DYNRXM>"
				+ "<DYNRXM XMXH='021' ZHXH='1'>" + FPHYMX_KJMC +"</DYNRXM>" 
				+ "<DYNRXM XMXH='022' ZHXH='1'>" + txtNSRSBH.Text +"</DYNRXM>" 
				+ ucBase.GetPrintData()
				+SKFMC
				+ "</DYNR>";

			// The assembled string goes through RepleaceSpeChar before it is returned. print()
			// loads the result with LoadXml.
			return FPManagement.RepleaceSpeChar(s);
		}

		/// <summary>
		/// Strips the province prefix and the invoice suffix for printing. For example,
		/// "辽宁省企业事业应税收费统一发票" (15 characters) gives Substring(3, 15-4-3) = "企业事业应税收费". The input
		/// needs at least four characters, or Substring throws.
		/// </summary>
		private string GetFPHYMXMC(string str)
		{
			// The 统一发票 test comes first because such names also end in 发票. Testing 发票 first would
			// strip only two characters.
			if (str.Substring(str.Length -4)=="统一发票")
			{
				if (str.Substring(0,3)=="辽宁省")
				{
					return str.Substring(3,str.Length - 4 - 3);
				}
				else
				{
					return str.Substring(0,str.Length - 4 );
				}
			}
			else if(str.Substring(str.Length - 2)=="发票")
			{
				if (str.Substring(0,3)=="辽宁省")
				{
					return str.Substring(3,str.Length - 2 - 3);
				}
				else
				{
					return str.Substring(0,str.Length - 2);
				}
			}
			else
			{
				return str;
			}
		}

        /// <summary>
        /// Fixed printing positions for the common items. A long payee name is printed across two
        /// lines at Y 83 and 87 in size 9, otherwise on one line in size 10.
        /// </summary>
        public string GetFormatString()
        {
            string s1 = "";
            if (txtSKFMC.Text.Length > 16)
            {
                s1 = "<DYGSXM XMXH='031' X='30' Y='83' DYZT='宋体' DYZH='9' ZHXH='1'/>";
                s1 = s1 + "<DYGSXM XMXH='032' X='30' Y='87' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }
            else
            {
                s1 = "<DYGSXM XMXH='031' X='30' Y='83' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }

            // XMXH ties each entry to the content item with the same number. DYZT names the font
            // and DYZH gives its size.
            return "<DYGS>"
                + "<DYGSXM XMXH='012' X='106' Y='83' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='013' X='141' Y='83' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='014' X='30' Y='21' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='015' X='47' Y='27' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='016' X='140' Y='18' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='018' X='69' Y='23' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='019' X='86' Y='23' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='020' X='98' Y='23' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='021' X='46' Y='33' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='022' X='113' Y='33' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + ucBase.GetPrintFormat()
                + s1
                + "</DYGS>";
        }

		/// <summary>
		/// Both XML strings are rebuilt from the current controls rather than reused from the
		/// preview. LoadXml throws on malformed content, and that happens before the try block.
		/// </summary>
		private void print()
		{
			XmlDocument xmldoc7 = new XmlDocument();
			XmlDocument xmldoc8 = new XmlDocument();

			//打印内容
			formatString = GetFormatString();
			contentString = GetContentString();

			xmldoc7.LoadXml(contentString);
			xmldoc8.LoadXml(formatString);

			// A new printer object is created for each print and set up before the offsets are
			// read.
			POSPrintClass posprintclass2 = new POSPrintClass();
         
			posprintclass2.PrinterSetup(931,1910,1);
			// The X and Y offsets come from the print settings. Each must fit in a short, or
			// Convert.ToInt16 throws before the try block is reached.
			short x = Convert.ToInt16(FPSystemInfo.X);
			short  y ;

			// The configured vertical offset is reduced by 4 before printing.
			y = Convert.ToInt16(FPSystemInfo.Y - 4) ;
			try
			{					
				// The content and format are passed as the XML text re-serialised by XmlDocument,
				// not as the raw strings.
				posprintclass2.Print(x,y,xmldoc7.InnerXml,xmldoc8.InnerXml);

                // A test print returns here, before any form reset, and clears the flag.
                if (isPrintTest)
                {
                    btnPrint.Enabled = true;
                    btnSetting.Enabled = true;
                    btnPreview.Enabled = true;

                    isPrintTest = false;
                    return;
                }

                //重新生成一张空发票显示在录入界面上
				if(type==FPBillType.New && FPSystemInfo.isAllowKP())
				{	
					// Clearing panel3 drops the old panel before Load adds a new one. Running
					// InitForm again allocates the next number and reloads the lists.
					panel3.Controls.Clear();
					this.frmBase_Load(null,null);

					btnPrint.Enabled = true;
					btnSetting.Enabled = true;
					btnPreview.Enabled = true;
				}
			}
			catch
			{
				MessageBox.Show("打印失败！");
			}
		}

		
        #region 辅助方法（初始化设置文档和发票打印明细格式）

        private void btnSetting_Click(object sender, System.EventArgs e)
		{
			// The dialog is shown modally without an owner. Nothing on this form is refreshed
			// after it closes.
			frmFpParaSet winFpParaSet = new frmFpParaSet();
			winFpParaSet.ShowDialog();
		}
		#endregion 辅助方法

        /// <summary>
        /// Wired to txtLB in the designer. It keeps the stored and printed name equal to the chosen
        /// transfer type.
        /// </summary>
        private void cmbFPHY_MC_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.txtFPHYMX_KJMC.Text = this.txtLB.Text;
        }

        /// <summary>
        /// Enter moves focus like Tab. This works because KeyPreview is true, so the form sees keys
        /// before the focused control.
        /// </summary>
        private void frmBase_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Send queues a Tab and Flush processes it at once. The Enter key is not marked as
                // handled, so the focused control still receives it.
                SendKeys.Send("\t");
                SendKeys.Flush();
            }

        }

        private void txtCZJE_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnPrintTest_Click(object sender, EventArgs e)
        {
            // The flag must be set before the shared print path runs, so that SaveData skips
            // writing.
            this.isPrintTest = true;
            // The finally clears the flag even when validation fails or saving fails. print()
            // clears it only after a successful print.
            try
            {
                frmprint_PrintInvoice(null, null);
            }
            finally
            {
                this.isPrintTest = false;
            }
        }

		protected override void Dispose(bool disposing)
		{
			// Releases the designer's component container, if one was created, before the base
			// form disposes its controls.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Designer layout. Settings the code above relies on: KeyPreview is on for Enter handling,
		/// and the reversal controls, txtLB and txtFPHYMX_KJMC start hidden. btnClose returns
		/// DialogResult.OK, the collector box allows 5 characters, the payer box 40 and the reason
		/// box 10. Load, KeyDown and the button handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel33 = new System.Windows.Forms.Panel();
			this.txtSKR = new System.Windows.Forms.ComboBox();
			this.txtFKFMC = new System.Windows.Forms.ComboBox();
			this.txtFPHYMX_KJMC = new System.Windows.Forms.TextBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.label12 = new System.Windows.Forms.Label();
			this.txtNSRSBH = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.txtLB = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.txtKPR = new System.Windows.Forms.TextBox();
			this.txtSKFMC = new System.Windows.Forms.TextBox();
			this.txtFPHM2 = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.txtDay = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.txtMonth = new System.Windows.Forms.TextBox();
			this.txtYear = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.txtFPHM = new System.Windows.Forms.TextBox();
			this.txtBZFPDM = new System.Windows.Forms.TextBox();
			this.label51 = new System.Windows.Forms.Label();
			this.label50 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.btnPrint = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnSetting = new System.Windows.Forms.Button();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.txtCZJE = new DevExpress.XtraEditors.SpinEdit();
			this.txtCZYY = new DevExpress.XtraEditors.MemoEdit();
			this.btnPreview = new System.Windows.Forms.Button();
			this.btnPrintTest = new System.Windows.Forms.Button();
			this.panel33.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtCZJE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCZYY.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panel33
			// 
			this.panel33.BackColor = System.Drawing.Color.LightGray;
			this.panel33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel33.Controls.Add(this.txtSKR);
			this.panel33.Controls.Add(this.txtFKFMC);
			this.panel33.Controls.Add(this.txtFPHYMX_KJMC);
			this.panel33.Controls.Add(this.tableLayoutPanel1);
			this.panel33.Controls.Add(this.txtLB);
			this.panel33.Controls.Add(this.label14);
			this.panel33.Controls.Add(this.txtKPR);
			this.panel33.Controls.Add(this.txtSKFMC);
			this.panel33.Controls.Add(this.txtFPHM2);
			this.panel33.Controls.Add(this.label7);
			this.panel33.Controls.Add(this.txtDay);
			this.panel33.Controls.Add(this.label6);
			this.panel33.Controls.Add(this.txtMonth);
			this.panel33.Controls.Add(this.txtYear);
			this.panel33.Controls.Add(this.label5);
			this.panel33.Controls.Add(this.txtFPHM);
			this.panel33.Controls.Add(this.txtBZFPDM);
			this.panel33.Controls.Add(this.label51);
			this.panel33.Controls.Add(this.label50);
			this.panel33.Controls.Add(this.label11);
			this.panel33.Controls.Add(this.label10);
			this.panel33.Controls.Add(this.label9);
			this.panel33.Controls.Add(this.label8);
			this.panel33.Controls.Add(this.panel2);
			this.panel33.Controls.Add(this.label4);
			this.panel33.Controls.Add(this.label3);
			this.panel33.Controls.Add(this.label2);
			this.panel33.Controls.Add(this.label1);
			this.panel33.Location = new System.Drawing.Point(12, 12);
			this.panel33.Name = "panel33";
			this.panel33.Size = new System.Drawing.Size(770, 494);
			this.panel33.TabIndex = 0;
			// 
			// txtSKR
			// 
			this.txtSKR.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtSKR.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtSKR.DisplayMember = "SKR";
			this.txtSKR.FormattingEnabled = true;
			this.txtSKR.Location = new System.Drawing.Point(349, 466);
			this.txtSKR.MaxLength = 5;
			this.txtSKR.Name = "txtSKR";
			this.txtSKR.Size = new System.Drawing.Size(99, 20);
			this.txtSKR.TabIndex = 1000;
			// 
			// txtFKFMC
			// 
			this.txtFKFMC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtFKFMC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
			this.txtFKFMC.DisplayMember = "FKFMC";
			this.txtFKFMC.FormattingEnabled = true;
			this.txtFKFMC.Location = new System.Drawing.Point(127, 89);
			this.txtFKFMC.MaxLength = 40;
			this.txtFKFMC.Name = "txtFKFMC";
			this.txtFKFMC.Size = new System.Drawing.Size(356, 20);
			this.txtFKFMC.TabIndex = 1;
			// 
			// txtFPHYMX_KJMC
			// 
			this.txtFPHYMX_KJMC.BackColor = System.Drawing.Color.White;
			this.txtFPHYMX_KJMC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtFPHYMX_KJMC.Enabled = false;
			this.txtFPHYMX_KJMC.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtFPHYMX_KJMC.Location = new System.Drawing.Point(21, 11);
			this.txtFPHYMX_KJMC.Multiline = true;
			this.txtFPHYMX_KJMC.Name = "txtFPHYMX_KJMC";
			this.txtFPHYMX_KJMC.Size = new System.Drawing.Size(147, 17);
			this.txtFPHYMX_KJMC.TabIndex = 2;
			this.txtFPHYMX_KJMC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtFPHYMX_KJMC.Visible = false;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.92997F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 75.07003F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 71F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 266F));
			this.tableLayoutPanel1.Controls.Add(this.label12, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.txtNSRSBH, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.label13, 2, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(701, 77);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(660, 27);
			this.tableLayoutPanel1.TabIndex = 0;
			this.tableLayoutPanel1.Visible = false;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(4, 1);
			this.label12.Name = "label12";
			this.label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label12.Size = new System.Drawing.Size(73, 24);
			this.label12.TabIndex = 0;
			this.label12.Text = "企业所属行业";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtNSRSBH
			// 
			this.txtNSRSBH.BackColor = System.Drawing.Color.White;
			this.txtNSRSBH.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtNSRSBH.Dock = System.Windows.Forms.DockStyle.Top;
			this.txtNSRSBH.Enabled = false;
			this.txtNSRSBH.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtNSRSBH.Location = new System.Drawing.Point(395, 4);
			this.txtNSRSBH.Multiline = true;
			this.txtNSRSBH.Name = "txtNSRSBH";
			this.txtNSRSBH.Size = new System.Drawing.Size(261, 17);
			this.txtNSRSBH.TabIndex = 1;
			this.txtNSRSBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label13
			// 
			this.label13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label13.Location = new System.Drawing.Point(323, 1);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(65, 24);
			this.label13.TabIndex = 0;
			this.label13.Text = "税务登记号";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtLB
			// 
			this.txtLB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.txtLB.FormattingEnabled = true;
			this.txtLB.Location = new System.Drawing.Point(21, 29);
			this.txtLB.Name = "txtLB";
			this.txtLB.Size = new System.Drawing.Size(119, 20);
			this.txtLB.TabIndex = 0;
			this.txtLB.Visible = false;
			this.txtLB.SelectedIndexChanged += new System.EventHandler(this.cmbFPHY_MC_SelectedIndexChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label14.Location = new System.Drawing.Point(616, 16);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(31, 14);
			this.label14.TabIndex = 41;
			this.label14.Text = "沈阳";
			this.label14.Visible = false;
			// 
			// txtKPR
			// 
			this.txtKPR.BackColor = System.Drawing.Color.LightGray;
			this.txtKPR.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtKPR.Enabled = false;
			this.txtKPR.Location = new System.Drawing.Point(605, 469);
			this.txtKPR.Name = "txtKPR";
			this.txtKPR.Size = new System.Drawing.Size(79, 14);
			this.txtKPR.TabIndex = 40;
			// 
			// txtSKFMC
			// 
			this.txtSKFMC.BackColor = System.Drawing.Color.LightGray;
			this.txtSKFMC.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtSKFMC.Enabled = false;
			this.txtSKFMC.Location = new System.Drawing.Point(97, 467);
			this.txtSKFMC.Name = "txtSKFMC";
			this.txtSKFMC.Size = new System.Drawing.Size(179, 14);
			this.txtSKFMC.TabIndex = 38;
			// 
			// txtFPHM2
			// 
			this.txtFPHM2.BackColor = System.Drawing.Color.LightGray;
			this.txtFPHM2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtFPHM2.Enabled = false;
			this.txtFPHM2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtFPHM2.Location = new System.Drawing.Point(74, 65);
			this.txtFPHM2.Name = "txtFPHM2";
			this.txtFPHM2.Size = new System.Drawing.Size(121, 16);
			this.txtFPHM2.TabIndex = 36;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(431, 63);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(17, 12);
			this.label7.TabIndex = 35;
			this.label7.Text = "日";
			// 
			// txtDay
			// 
			this.txtDay.BackColor = System.Drawing.Color.LightGray;
			this.txtDay.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDay.Enabled = false;
			this.txtDay.Location = new System.Drawing.Point(401, 61);
			this.txtDay.Name = "txtDay";
			this.txtDay.Size = new System.Drawing.Size(24, 14);
			this.txtDay.TabIndex = 34;
			this.txtDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(382, 63);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(17, 12);
			this.label6.TabIndex = 33;
			this.label6.Text = "月";
			// 
			// txtMonth
			// 
			this.txtMonth.BackColor = System.Drawing.Color.LightGray;
			this.txtMonth.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtMonth.Enabled = false;
			this.txtMonth.Location = new System.Drawing.Point(354, 61);
			this.txtMonth.Name = "txtMonth";
			this.txtMonth.Size = new System.Drawing.Size(22, 14);
			this.txtMonth.TabIndex = 32;
			this.txtMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtYear
			// 
			this.txtYear.BackColor = System.Drawing.Color.LightGray;
			this.txtYear.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtYear.Enabled = false;
			this.txtYear.Location = new System.Drawing.Point(280, 61);
			this.txtYear.Name = "txtYear";
			this.txtYear.Size = new System.Drawing.Size(39, 14);
			this.txtYear.TabIndex = 31;
			this.txtYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(325, 63);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(17, 12);
			this.label5.TabIndex = 30;
			this.label5.Text = "年";
			// 
			// txtFPHM
			// 
			this.txtFPHM.BackColor = System.Drawing.Color.LightGray;
			this.txtFPHM.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtFPHM.Enabled = false;
			this.txtFPHM.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtFPHM.Location = new System.Drawing.Point(601, 89);
			this.txtFPHM.Name = "txtFPHM";
			this.txtFPHM.Size = new System.Drawing.Size(94, 15);
			this.txtFPHM.TabIndex = 29;
			// 
			// txtBZFPDM
			// 
			this.txtBZFPDM.BackColor = System.Drawing.Color.LightGray;
			this.txtBZFPDM.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBZFPDM.Enabled = false;
			this.txtBZFPDM.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txtBZFPDM.Location = new System.Drawing.Point(576, 66);
			this.txtBZFPDM.Multiline = true;
			this.txtBZFPDM.Name = "txtBZFPDM";
			this.txtBZFPDM.Size = new System.Drawing.Size(119, 16);
			this.txtBZFPDM.TabIndex = 28;
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label51.ForeColor = System.Drawing.Color.Red;
			this.label51.Location = new System.Drawing.Point(567, 89);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(28, 14);
			this.label51.TabIndex = 27;
			this.label51.Text = "No.";
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Location = new System.Drawing.Point(529, 69);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(41, 12);
			this.label50.TabIndex = 26;
			this.label50.Text = "代码：";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label11.Location = new System.Drawing.Point(689, 469);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(65, 12);
			this.label11.TabIndex = 23;
			this.label11.Text = "(手写无效)";
			this.label11.Visible = false;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label10.Location = new System.Drawing.Point(550, 471);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(53, 12);
			this.label10.TabIndex = 21;
			this.label10.Text = "开票人：";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label9.Location = new System.Drawing.Point(297, 469);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(53, 12);
			this.label9.TabIndex = 19;
			this.label9.Text = "收款人：";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label8.Location = new System.Drawing.Point(14, 462);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(71, 24);
			this.label8.TabIndex = 13;
			this.label8.Text = " 收款单位：\r\n(盖章有效)";
			// 
			// panel2
			// 
			this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel2.Controls.Add(this.panel3);
			this.panel2.Location = new System.Drawing.Point(16, 117);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(741, 341);
			this.panel2.TabIndex = 6;
			// 
			// panel3
			// 
			this.panel3.AutoScroll = true;
			this.panel3.Location = new System.Drawing.Point(0, -1);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(740, 341);
			this.panel3.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(19, 94);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(113, 12);
			this.label4.TabIndex = 4;
			this.label4.Text = "付款单位（个人）：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(19, 69);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 12);
			this.label3.TabIndex = 2;
			this.label3.Text = "流水号：";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = System.Drawing.Color.LightGray;
			this.label2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(552, 30);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(149, 19);
			this.label2.TabIndex = 1;
			this.label2.Text = "记\u3000\u3000帐\u3000\u3000联";
			this.label2.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(201, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(385, 24);
			this.label1.TabIndex = 0;
			this.label1.Text = "辽宁省企业事业应税收费统一发票";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(776, 225);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(21, 126);
			this.label28.TabIndex = 25;
			this.label28.Text = "第三联\u3000\u3000非报销凭证";
			this.label28.Visible = false;
			// 
			// btnPrint
			// 
			this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPrint.Location = new System.Drawing.Point(652, 517);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(63, 23);
			this.btnPrint.TabIndex = 1005;
			this.btnPrint.Text = "打印(&P)";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnClose.Location = new System.Drawing.Point(720, 517);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(62, 23);
			this.btnClose.TabIndex = 1006;
			this.btnClose.Text = "退出(&X)";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// btnSetting
			// 
			this.btnSetting.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSetting.Location = new System.Drawing.Point(393, 517);
			this.btnSetting.Name = "btnSetting";
			this.btnSetting.Size = new System.Drawing.Size(96, 23);
			this.btnSetting.TabIndex = 1100;
			this.btnSetting.Text = "打印参数设置";
			this.btnSetting.UseVisualStyleBackColor = true;
			this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label15.Location = new System.Drawing.Point(10, 522);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(65, 12);
			this.label15.TabIndex = 1001;
			this.label15.Text = "冲帐原因：";
			this.label15.Visible = false;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label16.Location = new System.Drawing.Point(234, 523);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(65, 12);
			this.label16.TabIndex = 1001;
			this.label16.Text = "冲帐金额：";
			this.label16.Visible = false;
			// 
			// txtCZJE
			// 
			this.txtCZJE.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtCZJE.Location = new System.Drawing.Point(297, 517);
			this.txtCZJE.Name = "txtCZJE";
			this.txtCZJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtCZJE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, null)});
			this.txtCZJE.Properties.DisplayFormat.FormatString = "n2";
			this.txtCZJE.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtCZJE.Properties.Mask.EditMask = "n2";
			this.txtCZJE.Properties.MaxLength = 9;
			this.txtCZJE.Properties.MinValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            -2147483648});
			this.txtCZJE.Size = new System.Drawing.Size(92, 23);
			this.txtCZJE.TabIndex = 1003;
			this.txtCZJE.Visible = false;
			this.txtCZJE.EditValueChanged += new System.EventHandler(this.txtCZJE_EditValueChanged);
			// 
			// txtCZYY
			// 
			this.txtCZYY.Location = new System.Drawing.Point(73, 517);
			this.txtCZYY.Name = "txtCZYY";
			this.txtCZYY.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtCZYY.Properties.MaxLength = 10;
			this.txtCZYY.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.txtCZYY.Size = new System.Drawing.Size(157, 24);
			this.txtCZYY.TabIndex = 1004;
			this.txtCZYY.Visible = false;
			// 
			// btnPreview
			// 
			this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPreview.Location = new System.Drawing.Point(494, 517);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Size = new System.Drawing.Size(84, 23);
			this.btnPreview.TabIndex = 1004;
			this.btnPreview.Text = "打印预览(&V)";
			this.btnPreview.UseVisualStyleBackColor = true;
			this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
			// 
			// btnPrintTest
			// 
			this.btnPrintTest.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPrintTest.Location = new System.Drawing.Point(583, 517);
			this.btnPrintTest.Name = "btnPrintTest";
			this.btnPrintTest.Size = new System.Drawing.Size(64, 23);
			this.btnPrintTest.TabIndex = 1101;
			this.btnPrintTest.Text = "打印测试";
			this.btnPrintTest.UseVisualStyleBackColor = true;
			this.btnPrintTest.Click += new System.EventHandler(this.btnPrintTest_Click);
			// 
			// frmBase
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.LightGray;
			this.ClientSize = new System.Drawing.Size(794, 561);
			this.Controls.Add(this.btnPrintTest);
			this.Controls.Add(this.txtCZYY);
			this.Controls.Add(this.txtCZJE);
			this.Controls.Add(this.label16);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnSetting);
			this.Controls.Add(this.btnPreview);
			this.Controls.Add(this.btnPrint);
			this.Controls.Add(this.panel33);
			this.Controls.Add(this.label28);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmBase";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "发票开具";
			this.Load += new System.EventHandler(this.frmBase_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBase_KeyDown);
			this.panel33.ResumeLayout(false);
			this.panel33.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtCZJE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCZYY.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

    }
}
