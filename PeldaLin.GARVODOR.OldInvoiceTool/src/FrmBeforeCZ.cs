/*
 * Lets an operator record and print an offsetting entry for an invoice from the earlier system,
 * passed in as a DataRow with fphm, fpdm, fpje, fkdw and fpskr columns. The constructor pulls the
 * category codes out of fpdm. Load turns fpje into a negative amount and its uppercase text. The
 * OK handler checks the category, duplicates and the reason, then opens a print preview. When the
 * preview raises PrintInvoice, SaveData inserts a GARVODOR_FP_KP row, and only on success does
 * print send paired content and format XML to the printer control. The template builders read fp,
 * money, txtUPFPJE and txtSKFMC, so Load and the OK handler must run first.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using System.Xml;
using PeldaLin.GARVODOR.FPManagement;
namespace PeldaLin.GARVODOR.OldInvoiceTool
{
	/// <summary>
	/// Templates come in pairs: a format string of DYGSXM items giving position, font and size per
	/// XMXH key, and a content string of DYNRXM items giving text. Each content builder emits the
	/// same keys as its format builder, and the split-line branches in each pair test the same
	/// length limit.
	/// </summary>
	public class frmBeforeCZ : System.Windows.Forms.Form
	{	
		/// <summary>
		/// The source invoice row; its fpdm must be at least 10 characters long, because the
		/// constructor reads positions 7 to 9.
		/// </summary>
		private DataRow dr;
		/// <summary>
		/// Chooses which template pair is built; getFPType sets it in the OK handler, and the
		/// dispatchers and print read it.
		/// </summary>
		public FPPreviewType fPPreviewType;
		FPBillType type;	
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraEditors.TextEdit txtFPHM;
		private DevExpress.XtraEditors.TextEdit txtFPDM;
		private System.Windows.Forms.Label label4;
		private DevExpress.XtraEditors.TextEdit txtCZYY;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label3;
		/// <summary>
		/// Hold the last strings print built; the preview receives its own copies, built when the
		/// OK handler runs.
		/// </summary>
		private string formatString = String.Empty;
		private string contentString = String.Empty;
		/// <summary>
		/// fphy is the 8th character of fpdm and fphymx the 9th and 10th. The OK handler may
		/// replace fphymx with a fallback code, and getFPType, NewInvoiceData and SaveData all see
		/// the replaced value.
		/// </summary>
		private string fphy = "";
		private string fphymx = "";
		/// <summary>
		/// Resolved once in the constructor from the original codes and not recomputed after a
		/// fallback.
		/// </summary>
		private string fphymc = "";
		private string pfhymxmc = "";
		/// <summary>
		/// Plain strings, not controls: Load fills txtUPFPJE with the uppercase form of money and
		/// txtSKFMC with SysInfo.CurrentKJYWRMC.
		/// </summary>
		private string txtUPFPJE = "";
		private string txtSKFMC = "";
		/// <summary>
		/// Holds the negated fpje, so the saved and printed amount has the opposite sign of the
		/// original.
		/// </summary>
		private decimal money;
		/// <summary>
		/// Created in the OK handler; the Common, JZYXB and XSBDCXB content builders and SaveData
		/// read it, so they must not run before it is set.
		/// </summary>
		private NewInvoiceData fp;
		private System.ComponentModel.IContainer components;
		
		public frmBeforeCZ(DataRow dataRow)
		{
			InitializeComponent();
			dr = dataRow;
			this.txtFPHM.Text = dr["fphm"].ToString();
			this.txtFPDM.Text = dr["fpdm"].ToString();
			type = FPBillType.New;
		    // Example: when the 8th character of fpdm is 9 and the 9th and 10th are 04, fphy
		    // becomes "9" and fphymx "04", which getFPType later maps to XSBDCXB. Substring throws
		    // ArgumentOutOfRangeException for a shorter code.
		    fphy = dr["fpdm"].ToString().Substring(7, 1);
            fphymx = dr["fpdm"].ToString().Substring(8, 2);
            // The category name is resolved from the codes, then the detail name from that name.
            // The detail name goes into key 021 of the Common template and into the FPHYMX_MC and
            // FPHYMX_KJMC columns.
            fphymc = frmFPZLDY.GetFPHYMC(fphy, fphymx);
            pfhymxmc = frmFPZLDY.GetFPHYMXMC(fphymc);
		}

        //冲账原因组合
        public string GetCZYY()
        {
          // Used by every content template and, behind a fixed prefix, as the czyy column in
          // SaveData; the designer limits the reason field to 10 characters.
          return   "原发票代码:" + this.txtFPDM.Text.Trim() + ",号码:" + txtFPHM.Text.Trim() + ",原因:" + txtCZYY.Text.Trim();
        }

		private void frmBeforeCZ_Load(object sender, System.EventArgs e)
		{
			// Prefixing a minus sign to the stored text negates it, e.g. fpje "1200.50" gives
			// -1200.50. A value that already starts with a minus yields "--…", and
			// Convert.ToDecimal throws FormatException.
			this.money =System.Convert.ToDecimal("-"+dr["fpje"].ToString());
			this.txtUPFPJE = DecimalToUpper.ToUpper(money);
			// The Common and BXZJFW content builders split this copy, while their format builders
			// test SysInfo.CurrentKJYWRMC directly; the two agree because this line makes them the
			// same string.
			this.txtSKFMC = SysInfo.CurrentKJYWRMC;
		}

		#region 房地产业新发票格式及内容获取
		#region 预览时用到的模板格式数据
		public string Common_GetContentString()
		{		
			string ControlString="";	
			// A name over 16 characters is split across keys 031 and 032 at index 16. For example,
			// 20 characters give 16 in 031 and the last 4 in 032, matching the two 9-point slots
			// in Common_GetFormatString.
			if(this.txtSKFMC.Length>16)
			{
				ControlString="<DYNRXM XMXH='031' ZHXH='1'>"+this.txtSKFMC.Substring(0,16)+"</DYNRXM>";
				ControlString=ControlString+"<DYNRXM XMXH='032' ZHXH='1'>"+this.txtSKFMC.Substring(16)+"</DYNRXM>";
			}
			else
			{
				ControlString="<DYNRXM XMXH='031' ZHXH='1'>"+this.txtSKFMC+"</DYNRXM>";
			}
            // Year, month and day come from DateTime.Now on each call, so the preview and the
            // print each take the date at the moment they are built. Key 27 gets money in its
            // default ToString form, minus sign included.
            return "<DYNR>\n" +
                 "<DYNRXM XMXH='012' ZHXH='1'>" + this.dr["fpskr"].ToString() + "</DYNRXM>" +//收款人
                 "<DYNRXM XMXH='013' ZHXH='1'>" + SysInfo.CurrentOperatorName + "</DYNRXM>" +//开票人
                 "<DYNRXM XMXH='014' ZHXH='1'>" + this.fp.FPHM + "</DYNRXM>" +//发票号码
                 "<DYNRXM XMXH='015' ZHXH='1'>" + this.dr["fkdw"].ToString() + "</DYNRXM>" +//付款单位
                 "<DYNRXM XMXH='016' ZHXH='1'>" + this.fp.BZFPDM + "</DYNRXM>" +
                 "<DYNRXM XMXH='018' ZHXH='1'>" + DateTime.Now.Year.ToString() + "</DYNRXM>" +
                 "<DYNRXM XMXH='019' ZHXH='1'>" + DateTime.Now.Month.ToString() + "</DYNRXM>" +
                 "<DYNRXM XMXH='020' ZHXH='1'>" + DateTime.Now.Day.ToString() + "</DYNRXM>" +
                 "<DYNRXM XMXH='021' ZHXH='1'>" + this.pfhymxmc + "</DYNRXM>" +
                 "<DYNRXM XMXH='022' ZHXH='1'>" + SysInfo.CurrentNSRSBH + "</DYNRXM>" +//收款单位纳税人税号
                 ControlString +
                 "<DYNRXM XMXH='120' ZHXH='1'>" + this.GetCZYY() + "</DYNRXM>" +//冲账原因
                 "<DYNRXM XMXH='29' ZHXH='1'>金额 (大写)</DYNRXM>" +
                 "<DYNRXM XMXH='30' ZHXH='1'>金额 (小写)</DYNRXM>" +
                 "<DYNRXM XMXH='26' ZHXH='1'>" + this.txtUPFPJE + "</DYNRXM>" +
                 "<DYNRXM XMXH='27' ZHXH='1'>" + this.money.ToString() + "</DYNRXM>" +
                 "</DYNR>";
		}
		#endregion
		#region 得到模板的格式数据
		public string Common_GetFormatString()
		{			
			string ControlString="";
			string kjywrmc=SysInfo.CurrentKJYWRMC;//会计业务客户名称
			
			// Uses the same 16-character limit as the content side; a long name gets two 9-point
			// lines at Y 83 and 87 instead of one 10-point line.
			if(kjywrmc.Length > 16)
			{
				ControlString="<DYGSXM XMXH='031' X='30' Y='83' DYZT='宋体' DYZH='9' ZHXH='1'/>";
				ControlString+="<DYGSXM XMXH='032' X='30' Y='87' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			}
			else
			{
				ControlString="<DYGSXM XMXH='031' X='30' Y='83' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			}
			// On the content side, keys 29 and 30 hold fixed caption text, and 26 and 27 carry the
			// uppercase and numeric amounts placed beside them.
			return
				"<DYGS>"+
				"<DYGSXM XMXH='012' X='106' Y='83' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='013' X='141' Y='83' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='014' X='30' Y='21' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='015' X='47' Y='27' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='016' X='140' Y='18' DYZT='宋体' DYZH='10' ZHXH='1'/>"+  
				"<DYGSXM XMXH='018' X='69' Y='23' DYZT='宋体' DYZH='10' ZHXH='1'/>"+				
				"<DYGSXM XMXH='019' X='86' Y='23' DYZT='宋体' DYZH='10' ZHXH='1'/>"+				
				"<DYGSXM XMXH='020' X='98' Y='23' DYZT='宋体' DYZH='10' ZHXH='1'/>"+				
				"<DYGSXM XMXH='021' X='46' Y='33' DYZT='宋体' DYZH='10' ZHXH='1'/>"+				
				"<DYGSXM XMXH='022' X='113' Y='33' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
                ControlString +
				"<DYGSXM XMXH='120' X='30' Y='50' DYZT='宋体' DYZH='11' ZHXH='1'/>"+
				"<DYGSXM XMXH='29' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='30' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='26' X='53' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='27' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"</DYGS>";
		}
		#endregion
		#endregion
		#region 保险经纪服务新发票格式及内容获取
		#region 预览时用到的模板格式数据
		public string Bxzjfw_GetContentString()
		{
			string ControlString="";
			// The BXZJFW template splits the payee name at 9 characters into keys 14 and 15.
			if(this.txtSKFMC.Length>9)
			{
				ControlString="<DYNRXM XMXH='14' ZHXH='1'>"+this.txtSKFMC.Substring(0,9)+"</DYNRXM> "; 
				ControlString=ControlString+"<DYNRXM XMXH='15' ZHXH='1'>"+this.txtSKFMC.Substring(9)+"</DYNRXM>";
			}
			else
			{
				ControlString="<DYNRXM XMXH='14' ZHXH='1'>"+this.txtSKFMC+"</DYNRXM>";
			}
			return
				"<DYNR>"+				
				"<DYNRXM XMXH='1' ZHXH='1'>"+DateTime.Now.ToShortDateString()+"</DYNRXM>"+//开票日期				
                ControlString +//收款单位				
				"<DYNRXM XMXH='8' ZHXH='1'>"+SysInfo.CurrentNSRSBH+"</DYNRXM>"+//纳税人号
				"<DYNRXM XMXH='9' ZHXH='1'>"+SysInfo.CurrentOperatorName+"</DYNRXM>"+//开票人
				"<DYNRXM XMXH='10' ZHXH='1'>"+this.dr["fkdw"].ToString()+"</DYNRXM>"+//付款单位
				"<DYNRXM XMXH='12' ZHXH='1'>"+txtUPFPJE+"</DYNRXM>"+//大写价税合计
				"<DYNRXM XMXH='20' ZHXH='1'>"+money.ToString()+"</DYNRXM>"+//价税合计
				"<DYNRXM XMXH='21' ZHXH='1'>"+this.GetCZYY()+"</DYNRXM>"+//冲账原因
				"</DYNR>";
		}		
		#endregion
		#region 得到模板的格式数据
		public string Bxzjfw_GetFormatString()
		{				
			string kjywrmc=SysInfo.CurrentKJYWRMC;//会计业务客户名称
			string ControlString="";
			// Both branches place key 14 at the same spot and size; a long name only adds key 15
			// four units lower.
			if(kjywrmc.Length > 9)
			{
				ControlString="<DYGSXM XMXH='14' X='40' Y='98' DYZT='宋体' DYZH='10' ZHXH='1'/>";
				ControlString+="<DYGSXM XMXH='15' X='40' Y='102' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			}
			else
			{
				ControlString="<DYGSXM XMXH='14' X='40' Y='98' DYZT='宋体' DYZH='10' ZHXH='1'/>";
			}
			return "<DYGS>"+
				"<DYGSXM XMXH='1' X='33' Y='33' DYZT='宋体' DYZH='10' ZHXH='1'/>"+				
				ControlString +
				"<DYGSXM XMXH='8' X='140' Y='98' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='9' X='140' Y='107' DYZT='宋体' DYZH='10' ZHXH='1'/>"+	
				"<DYGSXM XMXH='10' X='40' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"+	
				"<DYGSXM XMXH='12' X='53' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/>"+	
				"<DYGSXM XMXH='20' X='145' Y='70' DYZT='宋体' DYZH='10' ZHXH='1'/>"+	
				"<DYGSXM XMXH='21' X='35' Y='87' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"</DYGS>";
		}
		#endregion
		#endregion
		#region 建筑业发票格式及内容获取
		#region 预览时用到的模板格式数据
		public string Jzyxb_GetFormatString()
		{				
			string ControlString="";
			if(dr["fkdw"].ToString().Length >15)
			{
				ControlString+="<DYGSXM XMXH='31' X='50' Y='65' DYZT='宋体' DYZH='9' ZHXH='1'/>";
				ControlString+="<DYGSXM XMXH='32' X='50' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			}
			else
			{
				ControlString+="<DYGSXM XMXH='31' X='50' Y='68' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			}
			if(SysInfo.CurrentKJYWRMC.Length >15)
			{
				ControlString+="<DYGSXM XMXH='33' X='50' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/>";
				ControlString+="<DYGSXM XMXH='34' X='50' Y='81' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			}
			else
			{
				ControlString+="<DYGSXM XMXH='33' X='50' Y='79' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			}
			return
				"<DYGS>"+
				"<DYGSXM XMXH='1' X='37' Y='28' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='4' X='50' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='5' X='50' Y='46' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='35' X='40' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='36' X='122' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='120' X='33' Y='146' DYZT='宋体' DYZH='9' ZHXH='1'/>"+
				"<DYGSXM XMXH='7' X='142' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>"+		
				"<DYGSXM XMXH='10' X='142' Y='79' DYZT='宋体' DYZH='10' ZHXH='1'/>"+		
				"<DYGSXM XMXH='27' X='57' Y='136' DYZT='宋体' DYZH='10' ZHXH='1'/>"+		
				"<DYGSXM XMXH='28' X='162' Y='136' DYZT='宋体' DYZH='10' ZHXH='1'/>"+		
				"<DYGSXM XMXH='30' X='163' Y='149' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				ControlString+
				"</DYGS>";
		}
		#region 预览时用到的模板格式数据
		/// <summary>
		/// Same layout as the JZYXB format except key 120 at Y 149, key 10 at X 144, and keys 27
		/// and 28 at Y 139.
		/// </summary>
		public string Xsbdcxb_GetFormatString()
		{				
			string ControlString="";
			if(dr["fkdw"].ToString().Length >15)
			{
				ControlString+="<DYGSXM XMXH='31' X='50' Y='65' DYZT='宋体' DYZH='9' ZHXH='1'/>";
				ControlString+="<DYGSXM XMXH='32' X='50' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			}
			else
			{
				ControlString+="<DYGSXM XMXH='31' X='50' Y='68' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			}
			if(SysInfo.CurrentKJYWRMC.Length >15)
			{
				ControlString+="<DYGSXM XMXH='33' X='50' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/>";
				ControlString+="<DYGSXM XMXH='34' X='50' Y='81' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			}
			else
			{
				ControlString+="<DYGSXM XMXH='33' X='50' Y='79' DYZT='宋体' DYZH='9' ZHXH='1'/>";
			}
			return
				"<DYGS>"+
				"<DYGSXM XMXH='1' X='37' Y='28' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='4' X='50' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='5' X='50' Y='46' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='35' X='40' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='36' X='122' Y='168' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				"<DYGSXM XMXH='120' X='33' Y='149' DYZT='宋体' DYZH='9' ZHXH='1'/>"+
				"<DYGSXM XMXH='7' X='142' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>"+		
				"<DYGSXM XMXH='10' X='144' Y='79' DYZT='宋体' DYZH='10' ZHXH='1'/>"+		
				"<DYGSXM XMXH='27' X='57' Y='139' DYZT='宋体' DYZH='10' ZHXH='1'/>"+		
				"<DYGSXM XMXH='28' X='162' Y='139' DYZT='宋体' DYZH='10' ZHXH='1'/>"+		
				"<DYGSXM XMXH='30' X='163' Y='149' DYZT='宋体' DYZH='10' ZHXH='1'/>"+
				ControlString+
				"</DYGS>";
		}
		#endregion
		#endregion
		#region 预览时用到的模板格式数据
		/// <summary>
		/// Splits fkdw and SysInfo.CurrentKJYWRMC at 15 characters, the limit the format builders
		/// test. Key 7 is emitted empty, and key 36 repeats the full KJYWRMC unsplit.
		/// </summary>
		public string Jzyxb_GetContentString()
		{
			string ControlString="";
			if(dr["fkdw"].ToString().Length >15)
			{
				ControlString=ControlString+"<DYNRXM XMXH='31' ZHXH='1'>"+this.dr["fkdw"].ToString().Substring(0,15)+"</DYNRXM>";
				ControlString=ControlString+"<DYNRXM XMXH='32' ZHXH='1'>"+this.dr["fkdw"].ToString().Substring(15)+"</DYNRXM>";
			}
			else
			{
				ControlString=ControlString+"<DYNRXM XMXH='31' ZHXH='1'>"+this.dr["fkdw"].ToString()+"</DYNRXM>";
			}

			if(SysInfo.CurrentKJYWRMC.Length >15)
			{
				ControlString=ControlString+"<DYNRXM XMXH='33' ZHXH='1'>"+ SysInfo.CurrentKJYWRMC.Substring(0,15)+"</DYNRXM>";
				ControlString=ControlString+"<DYNRXM XMXH='34' ZHXH='1'>"+ SysInfo.CurrentKJYWRMC.Substring(15)+"</DYNRXM>";
			}
			else
			{
				ControlString=ControlString+"<DYNRXM XMXH='33' ZHXH='1'>"+ SysInfo.CurrentKJYWRMC+"</DYNRXM>";
			}

			return
				"<DYNR>"+
				"<DYNRXM XMXH='1' ZHXH='1'>"+DateTime.Now.ToShortDateString()+"</DYNRXM>"+//开票日期				
				"<DYNRXM XMXH='4' ZHXH='1'>"+this.fp.BZFPDM+"</DYNRXM>"+//发票代码
				"<DYNRXM XMXH='5' ZHXH='1'>"+this.fp.FPHM+"</DYNRXM>"+//发票号码
				"<DYNRXM XMXH='35' ZHXH='1'>"+SysInfo.CurrentOperatorName+"</DYNRXM>"+//开票人
                "<DYNRXM XMXH='36' ZHXH='1'>" + SysInfo.CurrentKJYWRMC + "</DYNRXM>" +//开票单位
                "<DYNRXM XMXH='120' ZHXH='1'>" + GetCZYY()+ "</DYNRXM>" +
				"<DYNRXM XMXH='7' ZHXH='1'></DYNRXM>" +
                "<DYNRXM XMXH='10' ZHXH='1'>" + SysInfo.CurrentNSRSBH + "</DYNRXM>" +
				"<DYNRXM XMXH='27' ZHXH='1'>"+txtUPFPJE+"</DYNRXM>"+//大写价税合计
				"<DYNRXM XMXH='28' ZHXH='1'>"+money.ToString()+"</DYNRXM>"+//价税合计
				"<DYNRXM XMXH='30' ZHXH='1'>"+ SysInfo.CurrentZGSWJG_DM+"</DYNRXM>"+
				ControlString+
				"</DYNR>";
		}
		/// <summary>
		/// Produces the same content as Jzyxb_GetContentString; only the format builders of the two
		/// types differ.
		/// </summary>
		public string Xsbdcxb_GetContentString()
		{
			string ControlString="";
			if(dr["fkdw"].ToString().Length >15)
			{
				ControlString=ControlString+"<DYNRXM XMXH='31' ZHXH='1'>"+this.dr["fkdw"].ToString().Substring(0,15)+"</DYNRXM>";
				ControlString=ControlString+"<DYNRXM XMXH='32' ZHXH='1'>"+this.dr["fkdw"].ToString().Substring(15)+"</DYNRXM>";
			}
			else
			{
				ControlString=ControlString+"<DYNRXM XMXH='31' ZHXH='1'>"+this.dr["fkdw"].ToString()+"</DYNRXM>";
			}

			if(SysInfo.CurrentKJYWRMC.Length >15)
			{
				ControlString=ControlString+"<DYNRXM XMXH='33' ZHXH='1'>"+ SysInfo.CurrentKJYWRMC.Substring(0,15)+"</DYNRXM>";
				ControlString=ControlString+"<DYNRXM XMXH='34' ZHXH='1'>"+ SysInfo.CurrentKJYWRMC.Substring(15)+"</DYNRXM>";
			}
			else
			{
				ControlString=ControlString+"<DYNRXM XMXH='33' ZHXH='1'>"+ SysInfo.CurrentKJYWRMC+"</DYNRXM>";
			}

			return
				"<DYNR>"+
				"<DYNRXM XMXH='1' ZHXH='1'>"+DateTime.Now.ToShortDateString()+"</DYNRXM>"+//开票日期				
				"<DYNRXM XMXH='4' ZHXH='1'>"+this.fp.BZFPDM+"</DYNRXM>"+//发票代码
				"<DYNRXM XMXH='5' ZHXH='1'>"+this.fp.FPHM+"</DYNRXM>"+//发票号码
				"<DYNRXM XMXH='35' ZHXH='1'>"+SysInfo.CurrentOperatorName+"</DYNRXM>"+//开票人
                "<DYNRXM XMXH='36' ZHXH='1'>" + SysInfo.CurrentKJYWRMC + "</DYNRXM>" +//开票单位
                "<DYNRXM XMXH='120' ZHXH='1'>" + GetCZYY() + "</DYNRXM>" +
				"<DYNRXM XMXH='7' ZHXH='1'></DYNRXM>" +
                "<DYNRXM XMXH='10' ZHXH='1'>" + SysInfo.CurrentNSRSBH + "</DYNRXM>" +
				"<DYNRXM XMXH='27' ZHXH='1'>"+txtUPFPJE+"</DYNRXM>"+//大写价税合计
				"<DYNRXM XMXH='28' ZHXH='1'>"+money.ToString()+"</DYNRXM>"+//价税合计
				"<DYNRXM XMXH='30' ZHXH='1'>"+ SysInfo.CurrentZGSWJG_DM+"</DYNRXM>"+
				ControlString+
				"</DYNR>";
		}
		/// <summary>
		/// Maps fPPreviewType to a content builder; any other value yields an empty string, which
		/// LoadXml in print rejects with an XmlException.
		/// </summary>
		private string getPrintData()
		{			
			if(this.fPPreviewType==FPPreviewType.Common)
				return this.Common_GetContentString();			
			if(this.fPPreviewType==FPPreviewType.BXZJFW)
				return this.Bxzjfw_GetContentString();
            if (this.fPPreviewType == FPPreviewType.JZYXB)
                return this.Jzyxb_GetContentString();
            if (this.fPPreviewType == FPPreviewType.XSBDCXB)
                return this.Xsbdcxb_GetContentString();
            return "";
		}
		/// <summary>
		/// Must stay in step with getPrintData so that format and content come from the same pair.
		/// </summary>
		private string getPrintFormat()
		{
			if(this.fPPreviewType==FPPreviewType.Common)
				return this.Common_GetFormatString();
				
			if(this.fPPreviewType==FPPreviewType.BXZJFW)
				return this.Bxzjfw_GetFormatString();
            if (this.fPPreviewType == FPPreviewType.JZYXB)
                return this.Jzyxb_GetFormatString();
            if (this.fPPreviewType == FPPreviewType.XSBDCXB)
                return this.Xsbdcxb_GetFormatString();
            return "";
		}
		#endregion
		#endregion
		/// <summary>
		/// Returns false and shows a message when Update fails, so PrintInvoice prints only after
		/// the row is stored.
		/// </summary>
		private bool SaveData()
		{
            DataProviderService service = Singleton<DataProviderService>.Instance;
            // The always-false condition returns no rows but gives a table with the GARVODOR_FP_KP
            // schema, from which NewRow builds the row to insert.
            string query = "select * from garvodor_fp_kp where 1=0"; //sql
			DataSet ds=service.QueryData(query);
			DataRow dw=ds.Tables[0].NewRow();
			dw["ID"]= SysInfo.GetAvailableID();
			dw["NSRDZDAH"]=SysInfo.CurrentNSRDZDAH;
			dw["NSRSBH"]=SysInfo.CurrentNSRSBH;
			dw["FPZL_DM"]=this.fp.FPZL_DM;
			dw["YSFPDM"]=this.fp.YSFPDM;
			dw["BZFPDM"]=this.fp.BZFPDM;
			dw["FPDMKZ"]=this.fp.FPDMKZ;
			dw["FPHM"]=this.fp.FPHM;
			dw["ZFBZ"]="0";
			dw["ZFYY"]="";
			dw["KPRQ"]=DateTime.Now;
			dw["KPSJ"]=DateTime.Now;
			// money is negative here, so the stored amount offsets the original; it is converted
			// to double for the column.
			dw["KPJE"]=System.Convert.ToDouble(money);
			dw["KPR"]=SysInfo.CurrentOperatorName;
			dw["FKFNSRSBH"]="";
			dw["FKFMC"]=dr["fkdw"].ToString();
			dw["fkfdz"]="";
			dw["SKFNSRSBH"]=SysInfo.CurrentNSRSBH;
			dw["SKFMC"]=SysInfo.CurrentKJYWRMC; //收款方名称

            dw["SKR"] = this.dr["fpskr"].ToString(); //收款人 
			dw["FPHY_DM"]=fphy;
			dw["FPHYMX_DM"]=fphymx;
			dw["FPHYMX_MC"]=this.pfhymxmc;
			dw["FPHYMX_KJMC"]=this.pfhymxmc;
			dw["SCBZ"]="0";			
			dw["RoomID"]=0;
			dw["ProjectID"]=0;
			dw["State"]="0";
			dw["CZBZ"]="1";        //冲账标志1
            // The stored reason is the GetCZYY text behind a fixed prefix, so it also holds the
            // original code and number.
            dw["czyy"] = "历史数据冲账," + GetCZYY();
			dw["YXBZ"]="Y";			
			ds.Tables[0].Rows.Add(dw);           
			bool result=service.Update(ds,"GARVODOR_FP_KP");

			if(!result)
			{
				MessageBox.Show("冲账失败！");
				return false;
			}
			else
			{
				// Disabling OK after a successful insert stops the operator from reopening the
				// preview from this form, which would insert another row.
				btnOK.Enabled=false;

				return true;
			}						
		}
		//打印发票
		private void PrintInvoice(object sender, System.EventArgs e)
		{
			// Saving comes before printing; a print that fails afterwards leaves the saved row in
			// place.
			if(SaveData())
			{
				print();
			}
		}
		private void print()
		{
			XmlDocument fcontent = new XmlDocument();
			XmlDocument fformat = new XmlDocument();
			// Both strings are rebuilt here rather than reused from the preview, so the date
			// fields reflect the moment of printing.
			formatString=this.getPrintFormat();
			contentString=this.getPrintData();
			fcontent.LoadXml(contentString);
			fformat.LoadXml(formatString);
			CTAIS_AUXLib.POSPrintClass printObj=new CTAIS_AUXLib.POSPrintClass();			
            // This first call covers every type; the later calls replace the size for BXZJFW and
            // for the JZYXB/XSBDCXB pair, and the last call made sets the page.
            printObj.PrinterSetup(931, 1910, 1);
			if(this.fPPreviewType==FPPreviewType.Common)
			{
		
                printObj.PrinterSetup(931, 1910, 1);//139.5mm*286mm
			}
			//保险经纪服务费
			if(this.fPPreviewType==FPPreviewType.BXZJFW)
				printObj.PrinterSetup(1260,1910,1);//188mm*286mm
			//建筑业发票\xiaoshoubudongchan
			if(this.fPPreviewType==FPPreviewType.JZYXB||this.fPPreviewType==FPPreviewType.XSBDCXB)
				printObj.PrinterSetup(1770,2420,1);//250mm*362mm
			short x=System.Convert.ToInt16(FPSystemInfo.X);
			// Offsets come from FPSystemInfo, with Y moved up by 4; Convert.ToInt16 throws
			// OverflowException for values outside the short range.
			short y=System.Convert.ToInt16(FPSystemInfo.Y-4);			
			// Only the Print call is guarded; exceptions from LoadXml or PrinterSetup propagate to
			// the caller.
			try
			{			
				printObj.Print(x,y,fcontent.InnerXml,fformat.InnerXml);
			}
			catch
			{
				MessageBox.Show("打印失败！");
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// Closes without saving; SaveData is reached only through the preview's PrintInvoice
			// event.
			this.Close();
		}
		#region 获取查询发票格式的条件
		/// <summary>
		/// Checks the code pairs in order and falls back to Common for anything else, so each call
		/// leaves fPPreviewType set to one of four values.
		/// </summary>
		private void getFPType()
		{
			//如果是保险经纪服务
			if(this.fphy=="7"&&this.fphymx=="16")
			{
				fPPreviewType = FPPreviewType.BXZJFW;
				return;
			}
			//如果是建筑业发票
			if(this.fphy=="2" && this.fphymx=="02")
			{
				this.fPPreviewType = FPPreviewType.JZYXB;
				return;
			}
			//如果是销售不动产发票
			if(this.fphy=="9" &&this.fphymx=="04")
			{
				this.fPPreviewType = FPPreviewType.XSBDCXB;
				return;
			}
			fPPreviewType = FPPreviewType.Common;
		}
		private DataSet GetFPHYMX(string fphy_dm,string fphymx_dm)
		{
            // Single quotes in the codes are doubled so they stay inside the SQL string literals.
            // NSRDZDAH is appended without quotes and compared as a number, scoping the result to
            // the current NSRDZDAH.
            string query = "select * from GARVODOR_FP_HYMX where FPHY_DM='" + fphy_dm.Replace("'", "''") + "' and FPHYMX_DM='" + fphymx_dm.Replace("'", "''") + "' and NSRDZDAH=" + SysInfo.CurrentNSRDZDAH + "";
            DataProviderService service = Singleton<DataProviderService>.Instance;
			return  service.QueryData(query);			
		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			//判断发票行业是否有效
			DataSet dsHY=GetFPHYMX(this.fphy,this.fphymx);
			// A null DataSet is treated as a query error, separate from an empty result.
			if(dsHY==null)
			{
				MessageBox.Show(this,"查询发票行业出错！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}
			else
			{
				if(dsHY.Tables[0].Rows.Count==0)
				{
					//先指定默认行业
					if((this.fphy=="2"&& this.fphymx=="01"))this.fphymx="02";
					if((this.fphy=="9"&& this.fphymx=="01"))this.fphymx="04";
					if((this.fphy=="9"&&this.fphymx=="03"))this.fphymx="04";
					dsHY=GetFPHYMX(this.fphy,this.fphymx);
					if(dsHY==null||dsHY.Tables[0].Rows.Count==0)
					{
						MessageBox.Show(this,"税务局未核定该行业发票信息，不能冲账！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
						return;
					}
				}
			} 

			//判断是否已经冲过账的重复发票
			if(FPManagement.FPManagement.HasOldCZ(this.txtFPDM.Text.Trim(),this.txtFPHM.Text.Trim()))
			{
				MessageBox.Show(this,"该发票已经冲账，不能重复冲账！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				return;
			}

			//冲账原因是否录入
			if(this.txtCZYY.Text.Trim().Length<=0)
			{
				MessageBox.Show(this,"请录入冲账原因！","提示信息",MessageBoxButtons.OK,MessageBoxIcon.Information);
				this.txtCZYY.Focus();
				return;
			}

			// Must run after the fallback above so the type reflects any substituted fphymx.
			getFPType();
            // fp must exist before the preview is built, because the content builders read its
            // FPHM and BZFPDM. When CanGenerateNewInvoice is false, the handler returns without a
            // message of its own.
            fp = new NewInvoiceData(PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRSBH, fphy, fphymx, this.pfhymxmc);
			if(! fp.CanGenerateNewInvoice)
			{
                return;
			}
			else
			{
				// The preview gets strings built now; print rebuilds them later, and SaveData runs
				// only when the preview raises PrintInvoice.
				FPManagement.frmFPPrintPreview f=new PeldaLin.GARVODOR.FPManagement.frmFPPrintPreview(this.getPrintFormat(),this.getPrintData(),this.fPPreviewType);
				f.PrintInvoice+=new EventHandler(PrintInvoice);//订阅事件
				f.ShowDialog(this);
			}
		}


		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only on explicit disposal, not on the finalizer path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtFPHM = new DevExpress.XtraEditors.TextEdit();
			this.txtFPDM = new DevExpress.XtraEditors.TextEdit();
			this.label4 = new System.Windows.Forms.Label();
			this.txtCZYY = new DevExpress.XtraEditors.TextEdit();
			this.btnOK = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtFPHM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFPDM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCZYY.Properties)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label1.Location = new System.Drawing.Point(19, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(77, 14);
			this.label1.TabIndex = 3;
			this.label1.Text = "原发票代码";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new System.Drawing.Point(19, 54);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 14);
			this.label2.TabIndex = 3;
			this.label2.Text = "原发票号码";
			// 
			// txtFPHM
			// 
			this.txtFPHM.Location = new System.Drawing.Point(145, 23);
			this.txtFPHM.Name = "txtFPHM";
			this.txtFPHM.Properties.ReadOnly = true;
			this.txtFPHM.Size = new System.Drawing.Size(185, 21);
			this.txtFPHM.TabIndex = 4;
			// 
			// txtFPDM
			// 
			this.txtFPDM.Location = new System.Drawing.Point(145, 49);
			this.txtFPDM.Name = "txtFPDM";
			this.txtFPDM.Properties.ReadOnly = true;
			this.txtFPDM.Size = new System.Drawing.Size(185, 21);
			this.txtFPDM.TabIndex = 4;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.label4.Location = new System.Drawing.Point(19, 79);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(105, 14);
			this.label4.TabIndex = 3;
			this.label4.Text = "请录入冲账原因";
			// 
			// txtCZYY
			// 
			this.txtCZYY.Location = new System.Drawing.Point(145, 76);
			this.txtCZYY.Name = "txtCZYY";
			this.txtCZYY.Properties.MaxLength = 10;
			this.txtCZYY.Size = new System.Drawing.Size(185, 21);
			this.txtCZYY.TabIndex = 4;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(169, 203);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(89, 25);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "确定";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(273, 203);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(89, 25);
			this.button1.TabIndex = 5;
			this.button1.Text = "取消";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtCZYY);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.txtFPDM);
			this.groupBox1.Controls.Add(this.txtFPHM);
			this.groupBox1.Location = new System.Drawing.Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(350, 176);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "发票信息";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(21, 133);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(323, 12);
			this.label6.TabIndex = 5;
			this.label6.Text = "1、项目管理房地产企业旧系统发票冲帐，不能自动抵扣税款";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(20, 111);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 5;
			this.label5.Text = "特殊说明：";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(22, 150);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(227, 12);
			this.label3.TabIndex = 5;
			this.label3.Text = "2、冲帐原因必须填写，且不超过10个汉字";
			// 
			// frmBeforeCZ
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(372, 240);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmBeforeCZ";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "旧系统发票冲账";
			this.Load += new System.EventHandler(this.frmBeforeCZ_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtFPHM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFPDM.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCZYY.Properties)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
