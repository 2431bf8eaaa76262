/*
 * A Windows Forms control takes a header text and up to two item rows, each with item name, unit,
 * quantity, unit price, amount, fee standard and billed amount, plus an advance-fee amount, and
 * keeps totals and capital-numeral text in step with them. Edits to quantity, price and
 * billed-amount boxes run through TextBox_TextChanged, while the advance-fee box drives its own
 * capital text. CheckData gates input, then GetInvoiceContext turns the txt0 and txt1 boxes into
 * new rows of tableCode tied to an invoice ID, and ShowFPDetail loads such rows back. GetPrintData
 * and GetPrintFormat emit matching DYNRXM content and DYGSXM layout entries keyed by XMXH.
 * BeforeOnChongzhang negates the billed amounts for a reversal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.ComManagement;


namespace PeldaLin.GARVODOR.FPManagement
{
	public class UcDLY : UcBase
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.Panel panel1;
		/// <summary>
		/// Sum of the two billed amounts as two-decimal text, written by TextBox_TextChanged and
		/// printed as field 37. It is disabled, so the user cannot type into it.
		/// </summary>
		public System.Windows.Forms.TextBox txtFPJE;
		/// <summary>
		/// Capital-numeral form of txtFPJE, rebuilt together with it and printed as field 36.
		/// </summary>
		public System.Windows.Forms.TextBox txtUPFPJE;
		public System.Windows.Forms.Label label1;
		public System.Windows.Forms.Label label2;
		public System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox txtSTFJDZ;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label15;
		/// <summary>
		/// The txt0 and txt1 prefixes on the item-row box names are passed as strings to the
		/// row-mapping calls in GetInvoiceContext and ShowFPDetail. Each box therefore keeps its
		/// prefix and its row position together.
		/// </summary>
		private System.Windows.Forms.TextBox txt0WTXM;
		private System.Windows.Forms.TextBox txt0DW;
		private System.Windows.Forms.TextBox txt1WTXM;
		private System.Windows.Forms.TextBox txt1DW;
		private System.Windows.Forms.Label label14; 		
		private DevExpress.XtraEditors.TextEdit txt0SL;
		private DevExpress.XtraEditors.TextEdit txt1SL;
		private DevExpress.XtraEditors.TextEdit txt0DJ;
		private DevExpress.XtraEditors.TextEdit txt1DJ;
		private DevExpress.XtraEditors.TextEdit txt0JE;
		private DevExpress.XtraEditors.TextEdit txt1JE;
		private DevExpress.XtraEditors.TextEdit txt0SFBZ;
		private DevExpress.XtraEditors.TextEdit txt1SFBZ;
		private DevExpress.XtraEditors.TextEdit txt0KPJE;
		private DevExpress.XtraEditors.TextEdit txt1KPJE;
		/// <summary>
		/// Payment-method combo, preset with three items and starting on the first one. Its text
		/// prints as field 35.
		/// </summary>
		private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		/// <summary>
		/// Advance-fee amount with a numeric mask of up to two decimals and a maximum length of 8.
		/// Each change rewrites txtUp2 through txtDDFJE_EditValueChanged.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtDDFJE;
		/// <summary>
		/// Read-only, disabled capital text of txtDDFJE, printed as field 113.
		/// </summary>
		public System.Windows.Forms.TextBox txtUp2;
		/// <summary>
		/// 需要插入记录的表名。
		/// </summary>
		private string tableCode = "GARVODOR_FP_DLY_CONTEXT";
		
		public UcDLY()
		{
			InitializeComponent();
		}

        /// <summary>
        /// 冲账前做的工作
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // The base work runs first, and only then are the billed amounts negated.
            base.BeforeOnChongzhang();
            // 冲账时票面显示为负值
            if (!string.IsNullOrEmpty(txt0KPJE.Text))
            {
                // Example: "120.75" becomes "-120.75". Both billed boxes are wired to
                // TextBox_TextChanged, which builds txtFPJE from them, so the total shown can
                // follow the negated values.
                txt0KPJE.Text = "-" + txt0KPJE.Text;
            }

            // An empty second row stays empty rather than becoming a lone "-".
            if (!string.IsNullOrEmpty(txt1KPJE.Text))
            {
                txt1KPJE.Text = "-" + txt1KPJE.Text;
            }
        }

		#region 编制冲账的发票明细        		
		/// <summary>
		/// Only field 120 is supplied here, with the reversal reason CZYY as its content.
		/// </summary>
		public string GetCZPrintData()
		{
			string strPrintData;
			strPrintData="<DYNRXM XMXH='120' ZHXH='1'>"+CZYY+"</DYNRXM>";
			return strPrintData; 
		}
		
		/// <summary>
		/// Places field 120 at X 62, Y 63 in size 9. That is the same Y as the payment-method line,
		/// where fields 9 and 35 sit at X 30 and 50.
		/// </summary>
		public string GetCZPrintFormat()
		{
			string strPrintFormat;
			strPrintFormat="<DYGSXM XMXH='120' X='62' Y='63' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			return strPrintFormat; 
		}
		#endregion
		
		#region 检查界面输入信息的合法性
		/// <summary>
		/// Row 0 must be fully filled in. Row 1 is checked only when its item name or amount is
		/// non-empty. GetInvoiceContext uses the name test to decide whether a second record is saved.
		/// </summary>
		public override bool CheckData()
		{
			if(InvoiceCheck.TextIsEmpty(this.txt0WTXM)
				||InvoiceCheck.TextIsEmpty(this.txt0DW)
				||InvoiceCheck.TextIsEmpty(this.txt0SL)
				||InvoiceCheck.TextIsEmpty(this.txt0DJ)
				||InvoiceCheck.TextIsEmpty(this.txt0JE)
				||InvoiceCheck.TextIsEmpty(this.txt0SFBZ)
				||InvoiceCheck.TextIsEmpty(this.txt0KPJE))
			{
				// One message covers any empty box in the row, and the caller gets false before
				// row 1 is looked at.
				MessageBox.Show("该项不能为空！");
				return false;
			}
			// Either a non-empty item name or a non-empty billed amount makes row 1 mandatory in
			// full.
			if(this.txt1WTXM.Text!=string.Empty||this.txt1KPJE.Text!=string.Empty)
			{
				if(InvoiceCheck.TextIsEmpty(this.txt1WTXM)
					||InvoiceCheck.TextIsEmpty(this.txt1DW)
					||InvoiceCheck.TextIsEmpty(this.txt1SL)
					||InvoiceCheck.TextIsEmpty(this.txt1DJ)
					||InvoiceCheck.TextIsEmpty(this.txt1JE)
					||InvoiceCheck.TextIsEmpty(this.txt1SFBZ)
					||InvoiceCheck.TextIsEmpty(this.txt1KPJE))
				{
					MessageBox.Show("该项不能为空！");
					return false;
				}
			}
			return true;
		}
		#endregion
		
		#region 生成发票的明细分隔单信息打印串,包括二维打印
		/// <summary>
		/// Every XMXH number emitted here must have an entry with the same XMXH in GetPrintFormat,
		/// which gives its position and font. Renumbering one side alone would misplace or drop
		/// that field.
		/// </summary>
		public override string GetPrintData()
		{
			string strPrintData;
			// Field values are inserted as plain concatenated text between the tags.
			strPrintData="<DYNRXM XMXH='13' ZHXH='1'>"+txtSTFJDZ.Text+"</DYNRXM>";
			
			strPrintData+="<DYNRXM XMXH='14' ZHXH='1'>"+txt0WTXM.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='15' ZHXH='1'>"+txt0DW.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='16' ZHXH='1'>"+txt0SL.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='17' ZHXH='1'>"+txt0DJ.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='18' ZHXH='1'>"+txt0JE.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='19' ZHXH='1'>"+txt0SFBZ.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='20' ZHXH='1'>"+txt0KPJE.Text+"</DYNRXM>";
			
			// Row 1 fields 21 to 27 are emitted even when row 1 is empty, so they print as blank
			// cells.
			strPrintData+="<DYNRXM XMXH='21' ZHXH='1'>"+txt1WTXM.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='22' ZHXH='1'>"+txt1DW.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='23' ZHXH='1'>"+txt1SL.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='24' ZHXH='1'>"+txt1DJ.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='25' ZHXH='1'>"+txt1JE.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='26' ZHXH='1'>"+txt1SFBZ.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='27' ZHXH='1'>"+txt1KPJE.Text+"</DYNRXM>";
			
			//缴款方式
			strPrintData+="<DYNRXM XMXH='35' ZHXH='1'>"+txtJKFS.Text+"</DYNRXM>";
			
			strPrintData+="<DYNRXM XMXH='36' ZHXH='1'>"+txtUPFPJE.Text+"</DYNRXM>";
 
			strPrintData+="<DYNRXM XMXH='37' ZHXH='1'>"+txtFPJE.Text+"</DYNRXM>";
 
			//--------------标题---------------------
			strPrintData+="<DYNRXM XMXH='1' ZHXH='1'>受托方及地址："+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='2' ZHXH='1'>委托项目"+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='3' ZHXH='1'>单位"+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='4' ZHXH='1'>数量"+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='5' ZHXH='1'>单价"+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='6' ZHXH='1'>金额"+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='7' ZHXH='1'>收费标准"+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='8' ZHXH='1'>金额"+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='9' ZHXH='1'>缴款方式："+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='10' ZHXH='1'>金额(大写)："+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='11' ZHXH='1'>金额(小写)："+"</DYNRXM>";
			
			//代垫费用金额
			strPrintData+="<DYNRXM XMXH='110' ZHXH='1'>代垫费用金额（大写）：</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='111' ZHXH='1'>(小写)：</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='112' ZHXH='1'>"+txtDDFJE.Text+"</DYNRXM>";
			strPrintData+="<DYNRXM XMXH='113' ZHXH='1'>"+txtUp2.Text+"</DYNRXM>";
			//--------------编制发票的明细
			strPrintData+=GetCZPrintData();
			
			return strPrintData;
		}
		#endregion
		
		#region 获取发票明细的打印格式信息
		/// <summary>
		/// Each entry places the print field with the same XMXH at X/Y in 宋体 size 10. Detail rows
		/// sit at Y 54 and 59 under headings at Y 49, and columns share X values with their
		/// headings.
		/// </summary>
		public override string GetPrintFormat()
		{
			string strPrintFormat;
			
			strPrintFormat="<DYGSXM XMXH='13' X='65' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>"; //收托方及地址
			
			strPrintFormat+="<DYGSXM XMXH='14' X='30' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>";//委托项目
			strPrintFormat+="<DYGSXM XMXH='15' X='55' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>";//单位
			strPrintFormat+="<DYGSXM XMXH='16' X='70' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>";//数量
			strPrintFormat+="<DYGSXM XMXH='17' X='88' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>";//单价
			strPrintFormat+="<DYGSXM XMXH='18' X='110' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>";//金额
			strPrintFormat+="<DYGSXM XMXH='19' X='135' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>";//收费标准
			strPrintFormat+="<DYGSXM XMXH='20' X='155' Y='54' DYZT='宋体' DYZH='10' ZHXH='1'/>";//总金额
			
			strPrintFormat+="<DYGSXM XMXH='21' X='30' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>";//委托项目
			strPrintFormat+="<DYGSXM XMXH='22' X='55' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>";//单位
			strPrintFormat+="<DYGSXM XMXH='23' X='70' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>";//数量
			strPrintFormat+="<DYGSXM XMXH='24' X='88' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>";//单价
			strPrintFormat+="<DYGSXM XMXH='25' X='110' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>";//金额
			strPrintFormat+="<DYGSXM XMXH='26' X='135' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>";//收费标准
			strPrintFormat+="<DYGSXM XMXH='27' X='155' Y='59' DYZT='宋体' DYZH='10' ZHXH='1'/>";//总金额
			
			// Payment method and both totals sit below the item rows: Y 63 for payment, Y 68 for
			// the capital total at X 55 and the numeric total at X 159.
			strPrintFormat+="<DYGSXM XMXH='35' X='50' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>";//缴款方式
			strPrintFormat+="<DYGSXM XMXH='36' X='55' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>";//大写
			strPrintFormat+="<DYGSXM XMXH='37' X='159' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>";//小写
			
			//标题
			strPrintFormat+="<DYGSXM XMXH='1' X='30' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>";//收托方及地址（标题）
			strPrintFormat+="<DYGSXM XMXH='2' X='30' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";//委托项目（标题）
			strPrintFormat+="<DYGSXM XMXH='3' X='55' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";//单位（标题）
			strPrintFormat+="<DYGSXM XMXH='4' X='70' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";//数量（标题）
			strPrintFormat+="<DYGSXM XMXH='5' X='88' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";//单价（标题）
			strPrintFormat+="<DYGSXM XMXH='6' X='110' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";//金额（标题）
			strPrintFormat+="<DYGSXM XMXH='7' X='135' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";//收费标准（标题）																																									
			strPrintFormat+="<DYGSXM XMXH='8' X='155' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>";//金额（标题）
			strPrintFormat+="<DYGSXM XMXH='9' X='30' Y='63' DYZT='宋体' DYZH='10' ZHXH='1'/>";//缴款方式：（标题）
			strPrintFormat+="<DYGSXM XMXH='10' X='30' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>";//金额（大写）：（标题）
			strPrintFormat+="<DYGSXM XMXH='11' X='136' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>";//金额(小写)（标题）
			
			// The advance-fee line uses Y 73, its capital text (113) at X 69 between the heading
			// at X 30 and the "(小写)" label at X 136, and the numeric value (112) at X 150.
			strPrintFormat+="<DYGSXM XMXH='110' X='30' Y='73' DYZT='宋体' DYZH='10' ZHXH='1'/>";//代垫费用金额（标题）
			strPrintFormat+="<DYGSXM XMXH='111' X='136' Y='73' DYZT='宋体' DYZH='10' ZHXH='1'/>";//代垫费用金额(小写)（标题）
			strPrintFormat+="<DYGSXM XMXH='112' X='150' Y='73' DYZT='宋体' DYZH='10' ZHXH='1'/>";//代垫费用金额
			strPrintFormat+="<DYGSXM XMXH='113' X='69' Y='73' DYZT='宋体' DYZH='10' ZHXH='1'/>";////代垫费用金额大写

			//-------------编制发票的发票明细打印格式-------------------------------
			strPrintFormat+=GetCZPrintFormat();
			
			return strPrintFormat;
		}
    #endregion
		
		#region 获取存储在内存数据集中的发票信息
		/// <summary>
		/// Builds the unsaved detail records for invoice fpkpID, one per filled item row, each with
		/// a new ID. Returns null when the table query fails.
		/// </summary>
		public override System.Data.DataSet GetInvoiceContext(long fpkpID)
		{
			// The "1=0" filter returns no rows. Only the table's column layout is needed to build
			// new rows.
			DataSet invoiceSet=FPManagement.QueryTable(this.tableCode,"1=0");
			// A null result is passed straight back, so callers must handle a null DataSet.
			if(invoiceSet==null)
				return null;
				
			System.Data.DataRow newRow=invoiceSet.Tables[0].NewRow();
			// The "txt0" prefix maps controls such as txt0SL onto the matching columns of the
			// first record.
			FPManagement.SetTextBoxToDataRow(this.Controls,newRow,"txt0");	
			long fpmxID=FPManagement.GetNewRowID(this.tableCode);
			// Each detail row gets an ID from GetNewRowID for this table, and FPKPID links it to
			// the invoice passed in.
			newRow["ID"]=fpmxID;
			newRow["FPKPID"]=fpkpID;
			invoiceSet.Tables[0].Rows.Add(newRow);
			
			// A second record exists only when the second item name is filled. ShowFPDetail relies
			// on this order, loading row 0 into the txt0 boxes and row 1 into the txt1 boxes.
			if(txt1WTXM.Text!=string.Empty)
			{
				newRow=invoiceSet.Tables[0].NewRow();
				FPManagement.SetTextBoxToDataRow(this.Controls,newRow,"txt1");	
				newRow["ID"]=FPManagement.GetNewRowID(this.tableCode);
				newRow["FPKPID"]=fpkpID;
				invoiceSet.Tables[0].Rows.Add(newRow);			
			}			
			return invoiceSet;
		}
		#endregion
		
		#region 显示发票的明细内容
		/// <summary>
		/// Loads the saved detail rows back into the boxes, at most two. Any further rows are
		/// ignored. Nothing changes when the query fails or no rows exist.
		/// </summary>
		public override void ShowFPDetail(long fpkpID)
		{
			
			// fpkpID is a long, so the filter text consists of its decimal digits and an optional
			// sign.
			DataSet invoiceSet=FPManagement.QueryTable(this.tableCode,"FPKPID="+fpkpID);
			if(invoiceSet==null)
				return;
			
			if(invoiceSet.Tables[0].Rows.Count>0)
			{
				if(invoiceSet.Tables[0].Rows[0]!=null)
					FPManagement.SetDataRowToTextBox(this.Controls,invoiceSet.Tables[0].Rows[0],"txt0");	
				// With exactly one row, the txt1 boxes keep whatever they already showed.
				if(invoiceSet.Tables[0].Rows.Count>1)
					FPManagement.SetDataRowToTextBox(this.Controls,invoiceSet.Tables[0].Rows[1],"txt1");		
			}			
		}
		#endregion
		
		#region 获取发票明细的表名
		/// <summary>
		/// The same table name is used for querying, for new-row IDs and by callers.
		/// </summary>
		public override string GetTableCode()
		{
			return this.tableCode;
		}
		#endregion
		
        /// <summary>
        /// 生成大写金额
        /// </summary>
        /// <param name="m_sender"></param>
        /// <param name="m_e"></param>
		private void txtDDFJE_EditValueChanged(object m_sender, System.EventArgs m_e)
		{
			// An empty or unparsable value throws inside Convert.ToDecimal. The exception is
			// swallowed, so txtUp2 keeps its previous text.
			try
			{
				decimal decTemp=Convert.ToDecimal(txtDDFJE.Text);
				txtUp2.Text=DecimalToUpper.ToUpper(decTemp);
			}
			catch
			{
			}
		}
		
        /// <summary>
        /// 计算总金额（txt0SL-数量；txt0DJ-单价；txt0JE-金额(数量*单价)；
        ///            txt0KPJE-开票金额(在UI处输入)；txtFPJE-总合计；
        ///            txtUPFPJE-txtFPJE的大写）
        /// </summary>
        /// <param name="m_sender"></param>
        /// <param name="m_e"></param>
		private void TextBox_TextChanged(object m_sender, System.EventArgs m_e)
		{
			// Row amounts are recomputed only for new invoices. The total below is recomputed for
			// every type.
			if(FP_TYPE==FPBillType.New)
			{
				// The cast holds for the wired senders txt0SL, txt1SL, txt0DJ, txt1DJ, txt0KPJE
				// and txt1KPJE, which are all TextEdit controls. A sender of another type would
				// throw here, outside any try.
				if(((DevExpress.XtraEditors.TextEdit)m_sender).Name=="txt0SL"
					||((DevExpress.XtraEditors.TextEdit)m_sender).Name=="txt0DJ") //计算金额
				{
					try
					{
						// Example: quantity 2.000 and unit price 15.500 give 31.00. If either box
						// does not parse, the exception is caught and the amount is cleared.
						decimal decTemp=Convert.ToDecimal(txt0SL.Text)*Convert.ToDecimal(txt0DJ.Text);
						// txt0JE and txt1JE are not wired to this handler, so writing them does
						// not re-enter it. The total below sums the billed-amount boxes, not these
						// amounts.
						txt0JE.Text=decTemp.ToString("F2");
					}
					catch
					{
						txt0JE.Text = string.Empty;
					}
				}
				else if(((DevExpress.XtraEditors.TextEdit)m_sender).Name=="txt1SL"
					||((DevExpress.XtraEditors.TextEdit)m_sender).Name=="txt1DJ") //计算金额
				{
					try
					{
						decimal decTemp=Convert.ToDecimal(txt1SL.Text)*Convert.ToDecimal(txt1DJ.Text);
						txt1JE.Text=decTemp.ToString("F2");
					}
					catch
					{
						txt1JE.Text = string.Empty;
					}
				}
			}
			try
			{				
				// The first billed amount must parse. If it does not, the whole block is skipped
				// and the previous total and capital-numeral text stay as they were.
				decimal decTemp=Convert.ToDecimal(txt0KPJE.Text);		
				// The second row is optional, so an empty box adds nothing. Non-numeric text there
				// still aborts the update.
				if(txt1KPJE.Text!=string.Empty)
					decTemp+=Convert.ToDecimal(txt1KPJE.Text);
				// Example: 100.50 + 20.25 gives "120.75". F2 rounds to two decimals.
				this.txtFPJE.Text=decTemp.ToString("F2");
				// The capital numerals are built from the two-decimal text just shown. This keeps
				// the printed capital and numeric totals identical.
				decimal fpTotal=Convert.ToDecimal(txtFPJE.Text);
				this.txtUPFPJE.Text=DecimalToUpper.ToUpper(fpTotal);
			}
			catch
			{
			}			
		}
		
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing, and the base class then
			// finishes the cleanup.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDDFJE = new DevExpress.XtraEditors.TextEdit();
            this.txtUp2 = new System.Windows.Forms.TextBox();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtSTFJDZ = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txt0WTXM = new System.Windows.Forms.TextBox();
            this.txt0DW = new System.Windows.Forms.TextBox();
            this.txt1WTXM = new System.Windows.Forms.TextBox();
            this.txt1DW = new System.Windows.Forms.TextBox();
            this.txt0SL = new DevExpress.XtraEditors.TextEdit();
            this.txt1SL = new DevExpress.XtraEditors.TextEdit();
            this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt0SFBZ = new DevExpress.XtraEditors.TextEdit();
            this.txt1SFBZ = new DevExpress.XtraEditors.TextEdit();
            this.txt0KPJE = new DevExpress.XtraEditors.TextEdit();
            this.txt1KPJE = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtFPJE = new System.Windows.Forms.TextBox();
            this.txtUPFPJE = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDDFJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SFBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SFBZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0KPJE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1KPJE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtSTFJDZ);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtFPJE);
            this.panel1.Controls.Add(this.txtUPFPJE);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label3);

            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 218);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 354F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanel1.Controls.Add(this.label4, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label5, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtDDFJE, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtUp2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 190);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(657, 28);
            this.tableLayoutPanel1.TabIndex = 82;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label4.Location = new System.Drawing.Point(4, 1);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 26);
            this.label4.TabIndex = 0;
            this.label4.Text = "代垫费用金额（大写）";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Location = new System.Drawing.Point(491, 1);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(54, 26);
            this.label5.TabIndex = 15;
            this.label5.Text = "（小写）";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDDFJE
            // 
            this.txtDDFJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDDFJE.EditValue = "0.00";
            this.txtDDFJE.Location = new System.Drawing.Point(552, 4);
            this.txtDDFJE.Name = "txtDDFJE";
            this.txtDDFJE.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDDFJE.Properties.Appearance.Options.UseBackColor = true;
            this.txtDDFJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDDFJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDDFJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDDFJE.Properties.Mask.EditMask = "######0.00";
            this.txtDDFJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDDFJE.Properties.MaxLength = 8;
            this.txtDDFJE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDDFJE.Size = new System.Drawing.Size(101, 23);
            this.txtDDFJE.TabIndex = 16;
            this.txtDDFJE.EditValueChanged += new System.EventHandler(this.txtDDFJE_EditValueChanged);
            // 
            // txtUp2
            // 
            this.txtUp2.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUp2.Enabled = false;
            this.txtUp2.Location = new System.Drawing.Point(136, 4);
            this.txtUp2.Name = "txtUp2";
            this.txtUp2.ReadOnly = true;
            this.txtUp2.Size = new System.Drawing.Size(348, 21);
            this.txtUp2.TabIndex = 17;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(103, 131);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 70;
            // 
            // txtSTFJDZ
            // 
            this.txtSTFJDZ.Location = new System.Drawing.Point(104, 14);
            this.txtSTFJDZ.MaxLength = 51;
            this.txtSTFJDZ.Name = "txtSTFJDZ";
            this.txtSTFJDZ.Size = new System.Drawing.Size(378, 21);
            this.txtSTFJDZ.TabIndex = 10;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 7;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.52941F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.47059F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 68F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 189F));
            this.tableLayoutPanel2.Controls.Add(this.label16, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label18, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label19, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.label15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0WTXM, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0DW, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1WTXM, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1DW, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0SL, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SL, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0SFBZ, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1SFBZ, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0KPJE, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1KPJE, 6, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 41);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(657, 80);
            this.tableLayoutPanel2.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(139, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 22);
            this.label16.TabIndex = 0;
            this.label16.Text = "单位";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(188, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(62, 22);
            this.label17.TabIndex = 1;
            this.label17.Text = "数量";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(257, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 22);
            this.label18.TabIndex = 2;
            this.label18.Text = "单价";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(323, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(75, 22);
            this.label19.TabIndex = 3;
            this.label19.Text = "金额";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(405, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 22);
            this.label20.TabIndex = 4;
            this.label20.Text = "收费标准";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(469, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(184, 22);
            this.label21.TabIndex = 5;
            this.label21.Text = "总金额";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label15.Location = new System.Drawing.Point(4, 1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 22);
            this.label15.TabIndex = 6;
            this.label15.Text = "委托项目";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0WTXM
            // 
            this.txt0WTXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0WTXM.Location = new System.Drawing.Point(4, 27);
            this.txt0WTXM.MaxLength = 6;
            this.txt0WTXM.Name = "txt0WTXM";
            this.txt0WTXM.Size = new System.Drawing.Size(128, 21);
            this.txt0WTXM.TabIndex = 11;
            // 
            // txt0DW
            // 
            this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DW.Location = new System.Drawing.Point(139, 27);
            this.txt0DW.MaxLength = 10;
            this.txt0DW.Name = "txt0DW";
            this.txt0DW.Size = new System.Drawing.Size(42, 21);
            this.txt0DW.TabIndex = 12;
            // 
            // txt1WTXM
            // 
            this.txt1WTXM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1WTXM.Location = new System.Drawing.Point(4, 56);
            this.txt1WTXM.MaxLength = 6;
            this.txt1WTXM.Name = "txt1WTXM";
            this.txt1WTXM.Size = new System.Drawing.Size(128, 21);
            this.txt1WTXM.TabIndex = 18;
            // 
            // txt1DW
            // 
            this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DW.Location = new System.Drawing.Point(139, 56);
            this.txt1DW.MaxLength = 10;
            this.txt1DW.Name = "txt1DW";
            this.txt1DW.Size = new System.Drawing.Size(42, 21);
            this.txt1DW.TabIndex = 19;
            // 
            // txt0SL
            // 
            this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SL.EditValue = "0.000";
            this.txt0SL.Location = new System.Drawing.Point(188, 27);
            this.txt0SL.Name = "txt0SL";
            this.txt0SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0SL.Properties.Appearance.Options.UseFont = true;
            this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0SL.Properties.Mask.EditMask = "#############0.000";
            this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SL.Size = new System.Drawing.Size(62, 22);
            this.txt0SL.TabIndex = 13;
            this.txt0SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1SL
            // 
            this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SL.Location = new System.Drawing.Point(188, 56);
            this.txt1SL.Name = "txt1SL";
            this.txt1SL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1SL.Properties.Appearance.Options.UseFont = true;
            this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1SL.Properties.Mask.EditMask = "#############0.000";
            this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SL.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt1SL.Size = new System.Drawing.Size(62, 22);
            this.txt1SL.TabIndex = 20;
            this.txt1SL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.EditValue = "0.000";
            this.txt0DJ.Location = new System.Drawing.Point(257, 27);
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0DJ.Properties.Appearance.Options.UseFont = true;
            this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0DJ.Properties.Mask.EditMask = "#############0.000";
            this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0DJ.Properties.MaxLength = 16;
            this.txt0DJ.Size = new System.Drawing.Size(59, 22);
            this.txt0DJ.TabIndex = 14;
            this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.Location = new System.Drawing.Point(257, 56);
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1DJ.Properties.Appearance.Options.UseFont = true;
            this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1DJ.Properties.Mask.EditMask = "#############0.000";
            this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1DJ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt1DJ.Properties.MaxLength = 16;
            this.txt1DJ.Size = new System.Drawing.Size(59, 22);
            this.txt1DJ.TabIndex = 21;
            this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(323, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 16;
            this.txt0JE.Size = new System.Drawing.Size(75, 22);
            this.txt0JE.TabIndex = 15;
            // 
            // txt1JE
            // 
            this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JE.Location = new System.Drawing.Point(323, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 16;
            this.txt1JE.Size = new System.Drawing.Size(75, 22);
            this.txt1JE.TabIndex = 22;
            // 
            // txt0SFBZ
            // 
            this.txt0SFBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0SFBZ.EditValue = "0.00";
            this.txt0SFBZ.Location = new System.Drawing.Point(405, 27);
            this.txt0SFBZ.Name = "txt0SFBZ";
            this.txt0SFBZ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0SFBZ.Properties.Appearance.Options.UseFont = true;
            this.txt0SFBZ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0SFBZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0SFBZ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0SFBZ.Properties.Mask.EditMask = "#############0.00";
            this.txt0SFBZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0SFBZ.Properties.MaxLength = 16;
            this.txt0SFBZ.Size = new System.Drawing.Size(57, 22);
            this.txt0SFBZ.TabIndex = 16;
            // 
            // txt1SFBZ
            // 
            this.txt1SFBZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1SFBZ.Location = new System.Drawing.Point(405, 56);
            this.txt1SFBZ.Name = "txt1SFBZ";
            this.txt1SFBZ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1SFBZ.Properties.Appearance.Options.UseFont = true;
            this.txt1SFBZ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1SFBZ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1SFBZ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1SFBZ.Properties.Mask.EditMask = "#############0.00";
            this.txt1SFBZ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1SFBZ.Properties.MaxLength = 16;
            this.txt1SFBZ.Size = new System.Drawing.Size(57, 22);
            this.txt1SFBZ.TabIndex = 23;
            // 
            // txt0KPJE
            // 
            this.txt0KPJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0KPJE.EditValue = "0.00";
            this.txt0KPJE.Location = new System.Drawing.Point(469, 27);
            this.txt0KPJE.Name = "txt0KPJE";
            this.txt0KPJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0KPJE.Properties.Appearance.Options.UseFont = true;
            this.txt0KPJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0KPJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0KPJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0KPJE.Properties.Mask.EditMask = "#############0.00";
            this.txt0KPJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0KPJE.Properties.MaxLength = 16;
            this.txt0KPJE.Size = new System.Drawing.Size(184, 22);
            this.txt0KPJE.TabIndex = 17;
            this.txt0KPJE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1KPJE
            // 
            this.txt1KPJE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1KPJE.Location = new System.Drawing.Point(469, 56);
            this.txt1KPJE.Name = "txt1KPJE";
            this.txt1KPJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1KPJE.Properties.Appearance.Options.UseFont = true;
            this.txt1KPJE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1KPJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1KPJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1KPJE.Properties.Mask.EditMask = "#############0.00";
            this.txt1KPJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1KPJE.Properties.MaxLength = 16;
            this.txt1KPJE.Size = new System.Drawing.Size(184, 22);
            this.txt1KPJE.TabIndex = 24;
            this.txt1KPJE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 17);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 12);
            this.label14.TabIndex = 68;
            this.label14.Text = "受托方及地址：";
            // 
            // txtFPJE
            // 
            this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFPJE.Enabled = false;
            this.txtFPJE.Location = new System.Drawing.Point(561, 154);
            this.txtFPJE.Name = "txtFPJE";
            this.txtFPJE.Size = new System.Drawing.Size(87, 21);
            this.txtFPJE.TabIndex = 81;
            this.txtFPJE.Text = "0.00";
            this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtUPFPJE
            // 
            this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtUPFPJE.Enabled = false;
            this.txtUPFPJE.Location = new System.Drawing.Point(104, 154);
            this.txtUPFPJE.Name = "txtUPFPJE";
            this.txtUPFPJE.Size = new System.Drawing.Size(294, 21);
            this.txtUPFPJE.TabIndex = 80;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(476, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 62;
            this.label1.Text = "金额（小写）：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 158);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 61;
            this.label2.Text = "金额（大写）：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(34, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 60;
            this.label3.Text = "缴款方式：";

            // 
            // UcDLY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "UcDLY";
            this.Size = new System.Drawing.Size(657, 218);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDDFJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0SFBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1SFBZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0KPJE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1KPJE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
