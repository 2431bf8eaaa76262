/*
 * Implements a WinForms data-entry control for an invoice with up to two goods lines, and
 * overrides the UcBase hooks for checking, saving, loading and printing that invoice. One shared
 * EditValueChanged handler computes each line's amount, then the subtotal, the total and its
 * capitals text. CheckData validates the lines. GetInvoiceContext turns the lines into rows of the
 * tableCode table, and ShowFPDetail loads them back by position. GetPrintData and GetPrintFormat
 * build matching strings of print items keyed by XMXH numbers, and each ends with the item from
 * the GetCZ methods.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
	/// <summary>
	/// 公用开票
	/// </summary>
	public class UcPMY : UcBase
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panel1;
		private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
		/// <summary>
		/// Read-only in the designer. Only the EditValueChanged handler writes the total here and
		/// the capitals text in txtUPFPJE.
		/// </summary>
		public System.Windows.Forms.TextBox txtFPJE;
		public System.Windows.Forms.TextBox txtUPFPJE;
		private System.Windows.Forms.TextBox txtFZR;
		private System.Windows.Forms.TextBox txtBZ;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.TextBox txtDZ;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox txtGHDW;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TableLayoutPanel utPanel2;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label21;
		/// <summary>
		/// The txt0 and txt1 prefixes are load-bearing. SetTextBoxToDataRow and SetDataRowToTextBox
		/// pick controls by these prefixes, so renaming a goods-line control changes which fields
		/// are saved and loaded.
		/// </summary>
		private System.Windows.Forms.TextBox txt0PM;
		private System.Windows.Forms.TextBox txt0GG;
		private System.Windows.Forms.TextBox txt0DW;
		private System.Windows.Forms.TextBox txt1PM;
		private System.Windows.Forms.TextBox txt1GG;
		private System.Windows.Forms.TextBox txt1DW;
		private System.Windows.Forms.Label label14;
		private DevExpress.XtraEditors.TextEdit txt0SL;
		private DevExpress.XtraEditors.TextEdit txt1SL;
		private DevExpress.XtraEditors.TextEdit txt0DJ;
		private DevExpress.XtraEditors.TextEdit txt1DJ;
		private DevExpress.XtraEditors.TextEdit txt0JE;
		private DevExpress.XtraEditors.TextEdit txt1JE;
		/// <summary>
		/// Read-only and written only by the handler. It has the handler attached too, so each
		/// write reruns the subtotal block.
		/// </summary>
		private DevExpress.XtraEditors.TextEdit txtXJJE;
		/// <summary>
		/// Holds the raw multiplier, shown through the "##0.000%" format. For example, an EditValue
		/// of 0.015 displays as 1.500%. The handler multiplies the subtotal by this value, not by
		/// the displayed percentage.
		/// </summary>
		private DevExpress.XtraEditors.SpinEdit txtSXF;

		/// <summary>
		/// One table name serves the detail query, the empty schema query, new row IDs and
		/// GetTableCode.
		/// </summary>
		string tableCode = "GARVODOR_FP_PMY_CONTEXT";

		#region 单据明细 及  打印
		/// <summary>
		/// InitializeComponent sets each editor's starting EditValue before attaching the handler,
		/// so those defaults do not trigger a calculation.
		/// </summary>
		public UcPMY()
		{
			// 该调用是 Windows.Forms 窗体设计器所必需的。
			InitializeComponent();

		}

		/// <summary>
		/// Amounts get a leading minus only on lines whose quantity is filled. An unused second
		/// line therefore stays blank and does not become "-".
		/// </summary>
		public override void BeforeOnChongzhang()
		{
			// The base behaviour runs first, then the amounts are signed.
			base.BeforeOnChongzhang();
			if (!string.IsNullOrEmpty(this.txt0SL.Text))
			{
				// For example, "37.50" becomes "-37.50".
				this.txt0JE.Text = "-" + this.txt0JE.Text;
			}
			if (!string.IsNullOrEmpty(this.txt1SL.Text))
			{
				this.txt1JE.Text = "-" + this.txt1JE.Text;
			}

		}

		/// <summary>
		/// Item 120 is placed by GetCZPrintFormat. The two methods must keep the same XMXH.
		/// </summary>
		public string GetCZPrintData()
		{
			// Returns a single item, so this can be appended after the last item of GetPrintData.
			return "<DYNRXM XMXH='120' ZHXH='1'>" + CZYY + "</DYNRXM>";
		}

		public string GetCZPrintFormat()
		{
			// Y 63 lies between the second goods row at 58 and the remark row at 67.
			return "<DYGSXM XMXH='120' X='30' Y='63' DYZT='宋体' DYZH='9' ZHXH='1'/>";
		}

		/// <summary>
		/// 检查数据项
		/// </summary>
		/// <returns>正确与否</returns>
		public override bool CheckData()
		{
				// All six fields of the first goods line are required.
				if (InvoiceCheck.TextIsEmpty(this.txt0PM) || InvoiceCheck.TextIsEmpty(this.txt0GG) || InvoiceCheck.TextIsEmpty(this.txt0DW) 
					|| InvoiceCheck.TextIsEmpty(this.txt0SL) || InvoiceCheck.TextIsEmpty(this.txt0DJ) || InvoiceCheck.TextIsEmpty(this.txt0JE))
				{
					// The first failing group shows one message and stops, so later fields are not
					// checked.
					MessageBox.Show("该项不能为空！");
					return false;
				}
				// The second line is checked when its name or amount is filled in. GetInvoiceContext
				// saves a second row when its name is filled, so a line with an amount but no name
				// is refused here.
				if (this.txt1PM.Text != string.Empty || this.txt1JE.Text != string.Empty)
				{
					if (InvoiceCheck.TextIsEmpty(this.txt1PM) || InvoiceCheck.TextIsEmpty(this.txt1GG) || InvoiceCheck.TextIsEmpty(this.txt1DW)
						|| InvoiceCheck.TextIsEmpty(this.txt1SL) || InvoiceCheck.TextIsEmpty(this.txt1DJ) || InvoiceCheck.TextIsEmpty(this.txt1JE))
					{
						MessageBox.Show("该项不能为空！");
						return false;
					}
				}
			// An untouched second line, with both name and amount empty, passes without any of its
			// fields being checked.
			return true;
		}

		/// <summary>
		/// Each XMXH number here must have a matching entry in GetPrintFormat. Items 13–33 carry
		/// field values and 34–48 carry the fixed captions. Item 120 is appended last by
		/// GetCZPrintData.
		/// </summary>
		public override string GetPrintData()
		{
			// Items 21–26 are emitted even when the second line is empty, so the print still has
			// those items, with empty content.
			string cnData = "<DYNRXM XMXH='13' ZHXH='1'>" + this.txtGHDW.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='14' ZHXH='1'>" + this.txtDZ.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='15' ZHXH='1'>" + this.txt0PM.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='16' ZHXH='1'>" + this.txt0GG.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='17' ZHXH='1'>" + this.txt0DW.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='18' ZHXH='1'>" + this.txt0SL.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='19' ZHXH='1'>" + this.txt0DJ.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='20' ZHXH='1'>" + this.txt0JE.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='21' ZHXH='1'>" + this.txt1PM.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='22' ZHXH='1'>" + this.txt1GG.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='23' ZHXH='1'>" + this.txt1DW.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='24' ZHXH='1'>" + this.txt1SL.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='25' ZHXH='1'>" + this.txt1DJ.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='26' ZHXH='1'>" + this.txt1JE.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='27' ZHXH='1'>" + this.txtBZ.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='28' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='29' ZHXH='1'>" + this.txtFZR.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='30' ZHXH='1'>" + this.txtSXF.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='31' ZHXH='1'>" + this.txtXJJE.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='32' ZHXH='1'>" + this.txtUPFPJE.Text + "</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='33' ZHXH='1'>" + this.txtFPJE.Text + "</DYNRXM>" ;

			// The captions are constant text and do not depend on any control.
			cnData += "<DYNRXM XMXH='34' ZHXH='1'>供货单位:</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='35' ZHXH='1'>地址：</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='36' ZHXH='1'>品名</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='37' ZHXH='1'>规格</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='38' ZHXH='1'>单位</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='39' ZHXH='1'>数量</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='40' ZHXH='1'>单价</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='41' ZHXH='1'>金额</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='42' ZHXH='1'>备注：</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='43' ZHXH='1'>缴款方式：</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='44' ZHXH='1'>负责人：</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='45' ZHXH='1'>手续费：</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='46' ZHXH='1'>小计金额：</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='47' ZHXH='1'>金额(大写)：</DYNRXM>" ;
			cnData += "<DYNRXM XMXH='48' ZHXH='1'>金额(小写)：</DYNRXM>" ;
			// The data items come first and item 120 last, matching the order in GetPrintFormat.
			return cnData + this.GetCZPrintData();
		}

		/// <summary>
		/// Position and font for each item in GetPrintData, keyed by the same XMXH numbers.
		/// Captions and their values share a Y so they print on one row.
		/// </summary>
		public override string GetPrintFormat()
		{
			// The value sits to the right of its caption: value 13 at X 50 and caption 34 at X 30,
			// both at Y 40. Rows at Y 40, 45 and 76 and the column headings use DYZH 10, and the
			// other rows use 9.
			string czFormat = "<DYGSXM XMXH='13' X='50' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='14' X='50' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='15' X='35' Y='54' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='16' X='65' Y='54' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='17' X='85' Y='54' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='18' X='105' Y='54' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='19' X='122' Y='54' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='20' X='145' Y='54' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='21' X='35' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='22' X='65' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='23' X='85' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='24' X='105' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='25' X='122' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='26' X='145' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			// The footer row at Y 71 alternates caption and value: 43 at X 30 then 28 at 50, 44 at
			// 63 then 29 at 78, 45 at 95 then 30 at 110, and 46 at 125 then 31 at 145.
			czFormat += "<DYGSXM XMXH='27' X='50' Y='67' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='28' X='50' Y='71' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='29' X='78' Y='71' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='30' X='110' Y='71' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='31' X='145' Y='71' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			// Totals row at Y 76: caption 47 at X 30 with the capitals text at 53, and caption 48
			// at X 116 with the figure at 141.
			czFormat += "<DYGSXM XMXH='32' X='53' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='33' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='34' X='30' Y='40' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='35' X='30' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>";

			// Column headings sit at Y 50, above goods rows at 54 and 58. They share the X
			// positions of items 15–20 and 21–26.
			czFormat += "<DYGSXM XMXH='36' X='35' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='37' X='65' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='38' X='85' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='39' X='105' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='40' X='122' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='41' X='145' Y='50' DYZT='宋体' DYZH='10' ZHXH='1'/>";
		
			czFormat += "<DYGSXM XMXH='42' X='30' Y='67' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='43' X='30' Y='71' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='44' X='63' Y='71' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='45' X='95' Y='71' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='46' X='125' Y='71' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='47' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			czFormat += "<DYGSXM XMXH='48' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";

			// Appended last so that item 120's position follows all the others.
			return czFormat + this.GetCZPrintFormat();
		}



		/// <summary>
		/// Builds the goods rows to save under fpkpID. Returns null when the table cannot be
		/// queried.
		/// </summary>
		public override DataSet GetInvoiceContext(long fpkpID)
		{
			// The "1=0" filter returns no rows, only the table's columns, so that new rows get the
			// right schema.
			DataSet ds = FPManagement.QueryTable(tableCode,"1=0");
			//获取表数据失败时退出函数
			if(ds==null) return null;

			// NewRow gives a row with the table's columns but not yet in the table. Only Rows.Add
			// below makes it part of the returned set.
			DataRow dr=ds.Tables[0].NewRow();
			// Fills the row from the controls whose names start with "txt0", meaning the first
			// goods line.
			FPManagement.SetTextBoxToDataRow(this.Controls,dr,"txt0");

			//获取流水号
			long ID=FPManagement.GetNewRowID(tableCode);
			// Assigned after the copy from the controls, so these values replace anything the copy
			// wrote to the ID or FPKPID columns.
			dr["ID"]=ID;
			dr["FPKPID"]=fpkpID;
			ds.Tables[0].Rows.Add(dr);


			// The second row is added only when the second line's name is filled, so at most two
			// rows are saved.
			if (this.txt1PM.Text != string.Empty)
			{
				dr=ds.Tables[0].NewRow();
				FPManagement.SetTextBoxToDataRow(this.Controls,dr,"txt1");
				// A separate GetNewRowID call is made for each row. Neither row is written
				// anywhere here; the caller gets them in the DataSet.
				dr["ID"]=FPManagement.GetNewRowID(tableCode);
				dr["FPKPID"]=fpkpID;
				ds.Tables[0].Rows.Add(dr);
			}	
			return ds;
		}


		public override string GetTableCode()
		{
			// This is the same constant used by the queries in GetInvoiceContext and ShowFPDetail.
			return tableCode;
		}


		/// <summary>
		/// Loads saved rows back into the two lines by position. The first row goes to the "txt0"
		/// controls and the second to "txt1". Further rows are ignored. With no rows, the fields
		/// keep whatever they hold.
		/// </summary>
		public override void ShowFPDetail(long fpkpID)
		{
			//获取明细表数据
			DataSet ds = FPManagement.QueryTable(tableCode,"FPKPID="+fpkpID.ToString());
			//获取表数据失败时退出函数
			if(ds==null) return;

			// With zero rows, nothing is written, so values from an earlier invoice or the
			// designer defaults remain visible.
			if (ds.Tables[0].Rows.Count > 0)
			{
				FPManagement.SetDataRowToTextBox(this.Controls,ds.Tables[0].Rows[0],"txt0");
				if (ds.Tables[0].Rows.Count > 1)
				{
					// Which saved row lands on which line depends only on the order QueryTable
					// returns them.
					FPManagement.SetDataRowToTextBox(this.Controls,ds.Tables[0].Rows[1],"txt1");
				}
			}
		}
		#endregion

		/// <summary>
		/// The cast also covers txtSXF, because SpinEdit derives from the DevExpress TextEdit.
		/// </summary>
		private void TextEdit_EditValueChanged(object sender, System.EventArgs e)
		{
			// Every numeric editor shares this handler: both quantities, both unit prices, both
			// amounts, the fee rate and the subtotal. Writing txt0JE or txt1JE raises the event
			// again, which reruns the subtotal block below.
			if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0DJ")
			{
				try
				{
					// Quantity times unit price, rounded to two places. For example, 3 × 12.50
					// gives 37.50. If either field does not parse, the catch clears the amount.
					decimal JE = Convert.ToDecimal(this.txt0SL.Text) * Convert.ToDecimal(this.txt0DJ.Text);
					// Both Convert.ToDecimal and ToString("F2") use the current culture, so the
					// text written here parses again in the subtotal block.
					this.txt0JE.Text = JE.ToString("F2");
				}
				catch
				{ this.txt0JE.Text = string.Empty; }
			}
			else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1SL" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1DJ")
			{
				try
				{
					// The second line follows the same rule. For example, a quantity with a blank
					// unit price throws, and the catch clears txt1JE. That leaves the second line
					// empty for the subtotal and for CheckData's trigger.
					decimal JE = Convert.ToDecimal(this.txt1SL.Text) * Convert.ToDecimal(this.txt1DJ.Text);
					this.txt1JE.Text = JE.ToString("F2");
				}
				catch
				{ this.txt1JE.Text = string.Empty; }
			}

			// Any parse failure, such as an empty first amount, skips the rest of this block. The
			// subtotal, the total and the capitals text then keep their previous values.
			try
			{
				decimal XJJE = Convert.ToDecimal(this.txt0JE.Text);
				// The second line is optional. An empty second amount adds nothing, so the
				// subtotal is just the first line.
				if (this.txt1JE.Text != string.Empty)
				{
					// For example, 37.50 plus 20.00 gives 57.50.
					XJJE = XJJE + Convert.ToDecimal(this.txt1JE.Text);
				}
				this.txtXJJE.Text = XJJE.ToString("F2");

				// The total is the fee rate times the subtotal. For example, a rate of 1.5 and a
				// subtotal of 200.00 give 300.00. txtSXF starts at 0, so the total reads 0.00
				// until a rate is entered.
				decimal fpje = Convert.ToDecimal(this.txtSXF.EditValue) * XJJE;
				// If the spin editor's EditValue is null, Convert.ToDecimal on an object returns
				// 0, so the total becomes 0.00.
				this.txtFPJE.Text = fpje.ToString("F2");

				// This reads back the two-decimal text rather than using fpje. That way the
				// capitals are built from the same rounded figure that is shown and printed.
				decimal ddb= Convert.ToDecimal(this.txtFPJE.Text);
				this.txtUPFPJE.Text =DecimalToUpper.ToUpper(ddb);
			}
			catch
			{}
		}






		#region 组件设计器生成的代码
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on an explicit Dispose, not from the finalizer path.
			if( disposing )
			{
                if (this.components != null)
                {
                    this.components.Dispose();
                }
			}
			// Runs on both the dispose and finalizer paths, after this class's own cleanup.
			base.Dispose( disposing );
		}

		#region 
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtSXF = new DevExpress.XtraEditors.SpinEdit();
			this.txtXJJE = new DevExpress.XtraEditors.TextEdit();
			this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
			this.txtFPJE = new System.Windows.Forms.TextBox();
			this.txtUPFPJE = new System.Windows.Forms.TextBox();
			this.txtFZR = new System.Windows.Forms.TextBox();
			this.txtBZ = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.txtDZ = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.txtGHDW = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.utPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.txt1DJ = new DevExpress.XtraEditors.TextEdit();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.txt0PM = new System.Windows.Forms.TextBox();
			this.txt0GG = new System.Windows.Forms.TextBox();
			this.txt0DW = new System.Windows.Forms.TextBox();
			this.txt1PM = new System.Windows.Forms.TextBox();
			this.txt1GG = new System.Windows.Forms.TextBox();
			this.txt1DW = new System.Windows.Forms.TextBox();
			this.txt0SL = new DevExpress.XtraEditors.TextEdit();
			this.txt1SL = new DevExpress.XtraEditors.TextEdit();
			this.txt0DJ = new DevExpress.XtraEditors.TextEdit();
			this.txt0JE = new DevExpress.XtraEditors.TextEdit();
			this.txt1JE = new DevExpress.XtraEditors.TextEdit();
			this.label14 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSXF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXJJE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
			this.utPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.LightGray;
			this.panel1.Controls.Add(this.txtSXF);
			this.panel1.Controls.Add(this.txtXJJE);
			this.panel1.Controls.Add(this.txtJKFS);
			this.panel1.Controls.Add(this.txtFPJE);
			this.panel1.Controls.Add(this.txtUPFPJE);
			this.panel1.Controls.Add(this.txtFZR);
			this.panel1.Controls.Add(this.txtBZ);
			this.panel1.Controls.Add(this.label29);
			this.panel1.Controls.Add(this.label27);
			this.panel1.Controls.Add(this.label26);
			this.panel1.Controls.Add(this.label25);
			this.panel1.Controls.Add(this.txtDZ);
			this.panel1.Controls.Add(this.label20);
			this.panel1.Controls.Add(this.txtGHDW);
			this.panel1.Controls.Add(this.label24);
			this.panel1.Controls.Add(this.label23);
			this.panel1.Controls.Add(this.label22);
			this.panel1.Controls.Add(this.utPanel2);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(657, 231);
			this.panel1.TabIndex = 0;
			// 
			// txtSXF
			// 
			this.txtSXF.EditValue = decimal.Parse("0");
			this.txtSXF.Location = new System.Drawing.Point(390, 159);
			this.txtSXF.Name = "txtSXF";
			this.txtSXF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtSXF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, (System.Drawing.Image)null)});
			this.txtSXF.Properties.DisplayFormat.FormatString = "##0.000%";
			this.txtSXF.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtSXF.Properties.EditFormat.FormatString = "##0.000%";
			this.txtSXF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtSXF.Properties.Mask.EditMask = "##0.000%";
			this.txtSXF.Size = new System.Drawing.Size(76, 23);
			this.txtSXF.TabIndex = 27;
			this.txtSXF.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
			// 
			// txtXJJE
			// 
			this.txtXJJE.EditValue = "0.00";
			this.txtXJJE.Location = new System.Drawing.Point(551, 159);
			this.txtXJJE.Name = "txtXJJE";
			this.txtXJJE.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
			this.txtXJJE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtXJJE.Properties.Appearance.Options.UseBackColor = true;
			this.txtXJJE.Properties.Appearance.Options.UseFont = true;
			this.txtXJJE.Properties.Appearance.Options.UseTextOptions = true;
			this.txtXJJE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txtXJJE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txtXJJE.Properties.Mask.EditMask = "############0.00";
			this.txtXJJE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtXJJE.Properties.MaxLength = 16;
			this.txtXJJE.Properties.ReadOnly = true;
			this.txtXJJE.Size = new System.Drawing.Size(104, 22);
			this.txtXJJE.TabIndex = 28;
			this.txtXJJE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
			// 
			// txtJKFS
			// 
			this.txtJKFS.EditValue = "现金";
			this.txtJKFS.Location = new System.Drawing.Point(96, 160);
			this.txtJKFS.Name = "txtJKFS";
			this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtJKFS.Properties.Items.AddRange(new object[] {
																	"现金",
																	"转帐",
																	"其他"});
			this.txtJKFS.Size = new System.Drawing.Size(97, 21);
			this.txtJKFS.TabIndex = 25;
			// 
			// txtFPJE
			// 
			this.txtFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
			this.txtFPJE.Location = new System.Drawing.Point(551, 187);
			this.txtFPJE.Name = "txtFPJE";
			this.txtFPJE.ReadOnly = true;
			this.txtFPJE.Size = new System.Drawing.Size(103, 21);
			this.txtFPJE.TabIndex = 44;
			this.txtFPJE.Text = "0.00";
			this.txtFPJE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtUPFPJE
			// 
			this.txtUPFPJE.BackColor = System.Drawing.Color.LightSkyBlue;
			this.txtUPFPJE.Location = new System.Drawing.Point(97, 187);
			this.txtUPFPJE.Name = "txtUPFPJE";
			this.txtUPFPJE.ReadOnly = true;
			this.txtUPFPJE.Size = new System.Drawing.Size(245, 21);
			this.txtUPFPJE.TabIndex = 29;
			// 
			// txtFZR
			// 
			this.txtFZR.Location = new System.Drawing.Point(256, 160);
			this.txtFZR.MaxLength = 10;
			this.txtFZR.Name = "txtFZR";
			this.txtFZR.Size = new System.Drawing.Size(70, 21);
			this.txtFZR.TabIndex = 26;
			// 
			// txtBZ
			// 
			this.txtBZ.Location = new System.Drawing.Point(64, 133);
			this.txtBZ.MaxLength = 60;
			this.txtBZ.Name = "txtBZ";
			this.txtBZ.Size = new System.Drawing.Size(589, 21);
			this.txtBZ.TabIndex = 24;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(481, 164);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(65, 12);
			this.label29.TabIndex = 38;
			this.label29.Text = "小计金额：";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(331, 164);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(53, 12);
			this.label27.TabIndex = 37;
			this.label27.Text = "手续费：";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(198, 164);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(53, 12);
			this.label26.TabIndex = 36;
			this.label26.Text = "负责人：";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(14, 136);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(41, 12);
			this.label25.TabIndex = 35;
			this.label25.Text = "备注：";
			// 
			// txtDZ
			// 
			this.txtDZ.Location = new System.Drawing.Point(84, 23);
			this.txtDZ.MaxLength = 50;
			this.txtDZ.Name = "txtDZ";
			this.txtDZ.Size = new System.Drawing.Size(570, 21);
			this.txtDZ.TabIndex = 11;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(14, 27);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(41, 12);
			this.label20.TabIndex = 33;
			this.label20.Text = "地址：";
			// 
			// txtGHDW
			// 
			this.txtGHDW.Location = new System.Drawing.Point(84, 2);
			this.txtGHDW.MaxLength = 50;
			this.txtGHDW.Name = "txtGHDW";
			this.txtGHDW.Size = new System.Drawing.Size(569, 21);
			this.txtGHDW.TabIndex = 10;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(457, 191);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(89, 12);
			this.label24.TabIndex = 31;
			this.label24.Text = "金额（小写）：";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(2, 191);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(89, 12);
			this.label23.TabIndex = 30;
			this.label23.Text = "金额（大写）：";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(26, 164);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(65, 12);
			this.label22.TabIndex = 29;
			this.label22.Text = "缴款方式：";
			// 
			// utPanel2
			// 
			this.utPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.utPanel2.ColumnCount = 6;
			this.utPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 59.5092F));
			this.utPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40.4908F));
			this.utPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 64F));
			this.utPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
			this.utPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 77F));
			this.utPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.utPanel2.Controls.Add(this.txt1DJ, 4, 2);
			this.utPanel2.Controls.Add(this.label16, 1, 0);
			this.utPanel2.Controls.Add(this.label17, 2, 0);
			this.utPanel2.Controls.Add(this.label18, 3, 0);
			this.utPanel2.Controls.Add(this.label19, 4, 0);
			this.utPanel2.Controls.Add(this.label15, 0, 0);
			this.utPanel2.Controls.Add(this.label21, 5, 0);
			this.utPanel2.Controls.Add(this.txt0PM, 0, 1);
			this.utPanel2.Controls.Add(this.txt0GG, 1, 1);
			this.utPanel2.Controls.Add(this.txt0DW, 2, 1);
			this.utPanel2.Controls.Add(this.txt1PM, 0, 2);
			this.utPanel2.Controls.Add(this.txt1GG, 1, 2);
			this.utPanel2.Controls.Add(this.txt1DW, 2, 2);
			this.utPanel2.Controls.Add(this.txt0SL, 3, 1);
			this.utPanel2.Controls.Add(this.txt1SL, 3, 2);
			this.utPanel2.Controls.Add(this.txt0DJ, 4, 1);
			this.utPanel2.Controls.Add(this.txt0JE, 5, 1);
			this.utPanel2.Controls.Add(this.txt1JE, 5, 2);
			this.utPanel2.Location = new System.Drawing.Point(4, 44);
			this.utPanel2.Name = "utPanel2";
			this.utPanel2.RowCount = 3;
			this.utPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
			this.utPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.utPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.utPanel2.Size = new System.Drawing.Size(653, 84);
			this.utPanel2.TabIndex = 12;
			// 
			// txt1DJ
			// 
			this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt1DJ.EditValue = "";
			this.txt1DJ.Location = new System.Drawing.Point(456, 56);
			this.txt1DJ.Name = "txt1DJ";
			this.txt1DJ.Properties.Appearance.Options.UseTextOptions = true;
			this.txt1DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt1DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txt1DJ.Properties.Mask.EditMask = "############0.00";
			this.txt1DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt1DJ.Properties.MaxLength = 16;
			this.txt1DJ.Size = new System.Drawing.Size(71, 23);
			this.txt1DJ.TabIndex = 22;
			this.txt1DJ.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label16.Location = new System.Drawing.Point(194, 1);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(123, 22);
			this.label16.TabIndex = 0;
			this.label16.Text = "规格";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label17.Location = new System.Drawing.Point(324, 1);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(58, 22);
			this.label17.TabIndex = 1;
			this.label17.Text = "单位";
			this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label18.Location = new System.Drawing.Point(389, 1);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(60, 22);
			this.label18.TabIndex = 2;
			this.label18.Text = "数量";
			this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label19.Location = new System.Drawing.Point(456, 1);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(71, 22);
			this.label19.TabIndex = 3;
			this.label19.Text = "单价";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label15.Location = new System.Drawing.Point(4, 1);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(183, 22);
			this.label15.TabIndex = 6;
			this.label15.Text = "品名　";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label21.Location = new System.Drawing.Point(534, 1);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(115, 22);
			this.label21.TabIndex = 19;
			this.label21.Text = "金额";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txt0PM
			// 
			this.txt0PM.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt0PM.Location = new System.Drawing.Point(4, 27);
			this.txt0PM.MaxLength = 8;
			this.txt0PM.Name = "txt0PM";
			this.txt0PM.Size = new System.Drawing.Size(183, 21);
			this.txt0PM.TabIndex = 12;
			// 
			// txt0GG
			// 
			this.txt0GG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt0GG.Location = new System.Drawing.Point(194, 27);
			this.txt0GG.MaxLength = 10;
			this.txt0GG.Name = "txt0GG";
			this.txt0GG.Size = new System.Drawing.Size(123, 21);
			this.txt0GG.TabIndex = 13;
			// 
			// txt0DW
			// 
			this.txt0DW.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt0DW.Location = new System.Drawing.Point(324, 27);
			this.txt0DW.MaxLength = 10;
			this.txt0DW.Name = "txt0DW";
			this.txt0DW.Size = new System.Drawing.Size(58, 21);
			this.txt0DW.TabIndex = 14;
			// 
			// txt1PM
			// 
			this.txt1PM.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt1PM.Location = new System.Drawing.Point(4, 56);
			this.txt1PM.MaxLength = 8;
			this.txt1PM.Name = "txt1PM";
			this.txt1PM.Size = new System.Drawing.Size(183, 21);
			this.txt1PM.TabIndex = 18;
			// 
			// txt1GG
			// 
			this.txt1GG.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt1GG.Location = new System.Drawing.Point(194, 56);
			this.txt1GG.MaxLength = 10;
			this.txt1GG.Name = "txt1GG";
			this.txt1GG.Size = new System.Drawing.Size(123, 21);
			this.txt1GG.TabIndex = 19;
			// 
			// txt1DW
			// 
			this.txt1DW.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt1DW.Location = new System.Drawing.Point(324, 56);
			this.txt1DW.MaxLength = 10;
			this.txt1DW.Name = "txt1DW";
			this.txt1DW.Size = new System.Drawing.Size(58, 21);
			this.txt1DW.TabIndex = 20;
			// 
			// txt0SL
			// 
			this.txt0SL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt0SL.EditValue = "0";
			this.txt0SL.Location = new System.Drawing.Point(389, 27);
			this.txt0SL.Name = "txt0SL";
			this.txt0SL.Properties.Appearance.Options.UseTextOptions = true;
			this.txt0SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt0SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txt0SL.Properties.Mask.EditMask = "############0";
			this.txt0SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt0SL.Properties.MaxLength = 16;
			this.txt0SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt0SL.Size = new System.Drawing.Size(60, 23);
			this.txt0SL.TabIndex = 15;
			this.txt0SL.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
			// 
			// txt1SL
			// 
			this.txt1SL.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt1SL.EditValue = "";
			this.txt1SL.Location = new System.Drawing.Point(389, 56);
			this.txt1SL.Name = "txt1SL";
			this.txt1SL.Properties.Appearance.Options.UseTextOptions = true;
			this.txt1SL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt1SL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txt1SL.Properties.Mask.EditMask = "############0";
			this.txt1SL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt1SL.Properties.MaxLength = 16;
			this.txt1SL.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.txt1SL.Size = new System.Drawing.Size(60, 23);
			this.txt1SL.TabIndex = 21;
			this.txt1SL.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
			// 
			// txt0DJ
			// 
			this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt0DJ.EditValue = "0.00";
			this.txt0DJ.Location = new System.Drawing.Point(456, 27);
			this.txt0DJ.Name = "txt0DJ";
			this.txt0DJ.Properties.Appearance.Options.UseTextOptions = true;
			this.txt0DJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt0DJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txt0DJ.Properties.Mask.EditMask = "############0.00";
			this.txt0DJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt0DJ.Properties.MaxLength = 16;
			this.txt0DJ.Size = new System.Drawing.Size(71, 23);
			this.txt0DJ.TabIndex = 16;
			this.txt0DJ.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
			// 
			// txt0JE
			// 
			this.txt0JE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt0JE.EditValue = "0.00";
			this.txt0JE.Location = new System.Drawing.Point(534, 27);
			this.txt0JE.Name = "txt0JE";
			this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
			this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txt0JE.Properties.Mask.EditMask = "############0.00";
			this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt0JE.Properties.MaxLength = 16;
			this.txt0JE.Properties.ReadOnly = true;
			this.txt0JE.Size = new System.Drawing.Size(115, 23);
			this.txt0JE.TabIndex = 17;
			this.txt0JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
			// 
			// txt1JE
			// 
			this.txt1JE.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txt1JE.EditValue = "";
			this.txt1JE.Location = new System.Drawing.Point(534, 56);
			this.txt1JE.Name = "txt1JE";
			this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
			this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
			this.txt1JE.Properties.Mask.EditMask = "############0.00";
			this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txt1JE.Properties.MaxLength = 16;
			this.txt1JE.Properties.ReadOnly = true;
			this.txt1JE.Size = new System.Drawing.Size(115, 23);
			this.txt1JE.TabIndex = 23;
			this.txt1JE.EditValueChanged += new System.EventHandler(this.TextEdit_EditValueChanged);
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(13, 8);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(65, 12);
			this.label14.TabIndex = 27;
			this.label14.Text = "供货单位：";
			// 
			// UcPMY
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.panel1);
			this.Name = "UcPMY";
			this.Size = new System.Drawing.Size(657, 231);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtSXF.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtXJJE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
			this.utPanel2.ResumeLayout(false);
			this.utPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt1DJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt0SL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1SL.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt0DJ.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
