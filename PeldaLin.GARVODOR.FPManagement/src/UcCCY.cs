using System;
using System.Windows.Forms;
using System.Data;
namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class UcCCY : UcBase
    {
        /// <summary>
        /// Table name used by QueryTable, GetNewRowID and GetTableCode alike, so loading, saving
        /// and new IDs all follow this one value.
        /// </summary>
        private string tableCode = "GARVODOR_FP_CCY_CONTEXT";

        public UcCCY()
        {
            InitializeComponent();
        }

        private void UcCCY_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The base step runs before the quantities are negated. Empty quantities are skipped, so a
        /// blank line never becomes a lone "-" that would fail to parse. Each quantity editor has
        /// the shared handler wired to its edit-value event, so the amount and total are recomputed
        /// from the negated quantity: 12.5 becomes -12.5, and at rate 3.20 the amount becomes
        /// -40.00.
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            base.BeforeOnChongzhang();
            if (!string.IsNullOrEmpty(txt0YJFSLHJE.Text))
            {
                txt0YJFSLHJE.Text = "-" + txt0YJFSLHJE.Text;
            }
            if (!string.IsNullOrEmpty(txt1YJFSLHJE.Text))
            {
                txt1YJFSLHJE.Text = "-" + txt1YJFSLHJE.Text;
            }
            if (!string.IsNullOrEmpty(txt2YJFSLHJE.Text))
            {
                txt2YJFSLHJE.Text = "-" + txt2YJFSLHJE.Text;
            }
            if (!string.IsNullOrEmpty(txt3YJFSLHJE.Text))
            {
                txt3YJFSLHJE.Text = "-" + txt3YJFSLHJE.Text;
            }
            if (!string.IsNullOrEmpty(txt4YJFSLHJE.Text))
            {
                txt4YJFSLHJE.Text = "-" + txt4YJFSLHJE.Text;
            }
        }


        // 得到冲帐信息
        public string GetCZPrintData()
        {
            // Builds one DYNRXM item numbered 120 holding CZYY as it stands. It pairs with the
            // DYGSXM item 120 of GetCZPrintFormat through the same XMXH and ZHXH, and GetPrintData
            // appends it to every print.
            String strChongzhang = String.Empty;
            // 冲帐原因
            strChongzhang += "" +
                "<DYNRXM XMXH='120' ZHXH='1'>" +
                this.CZYY +
                "</DYNRXM>" +
                "";

            return strChongzhang;
        }

        public string GetCZPrintFormat()
        {
            // Places item 120 at X 57, Y 72 with font size 9, while every item in GetPrintFormat
            // uses size 10. Y 72 is also the row of items 25 and 28.
            String strChongzhang = String.Empty;
            // 冲帐原因
            strChongzhang += "" +
                "<DYGSXM XMXH='120' X='57' Y='72' DYZT='宋体' DYZH='9' ZHXH='1'/>" +
                "";

            return strChongzhang;
        }
        /// <summary>
        /// Line 0 must be completely filled. Each of lines 1-4 is checked only when its goods name
        /// or its amount is filled, and then all six of its fields are required. The first line
        /// that fails shows a message and stops the check.
        /// </summary>
        public override bool CheckData()
        {
            if (InvoiceCheck.TextIsEmpty(this.txt0HM) || InvoiceCheck.TextIsEmpty(this.txt0SFXM) || InvoiceCheck.TextIsEmpty(this.txt0JLDW) || InvoiceCheck.TextIsEmpty(this.txt0YJFSLHJE) || InvoiceCheck.TextIsEmpty(this.txt0FL) || InvoiceCheck.TextIsEmpty(this.txt0JE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // Only the goods name and the amount trigger the full check. The amount editor is
            // disabled but the handler fills it once quantity and rate both parse, so typing those
            // two also triggers it. A line with only its charge item or unit filled passes here,
            // and GetInvoiceContext, which keys on the goods name, does not save it.
            if (this.txt1HM.Text != string.Empty || this.txt1JE.Text != string.Empty)//当填入了其中一项，则所有项不能为空
            {
                if (InvoiceCheck.TextIsEmpty(this.txt1HM) || InvoiceCheck.TextIsEmpty(this.txt1SFXM) || InvoiceCheck.TextIsEmpty(this.txt1JLDW) || InvoiceCheck.TextIsEmpty(this.txt1YJFSLHJE) || InvoiceCheck.TextIsEmpty(this.txt1FL) || InvoiceCheck.TextIsEmpty(this.txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (this.txt2HM.Text != string.Empty || this.txt2JE.Text != string.Empty)//当填入了其中一项，则所有项不能为空
            {
                if (InvoiceCheck.TextIsEmpty(this.txt2HM) || InvoiceCheck.TextIsEmpty(this.txt2SFXM) || InvoiceCheck.TextIsEmpty(this.txt2JLDW) || InvoiceCheck.TextIsEmpty(this.txt2YJFSLHJE) || InvoiceCheck.TextIsEmpty(this.txt2FL) || InvoiceCheck.TextIsEmpty(this.txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (this.txt3HM.Text != string.Empty || this.txt3JE.Text != string.Empty)//当填入了其中一项，则所有项不能为空
            {
                if (InvoiceCheck.TextIsEmpty(this.txt3HM) || InvoiceCheck.TextIsEmpty(this.txt3SFXM) || InvoiceCheck.TextIsEmpty(this.txt3JLDW) || InvoiceCheck.TextIsEmpty(this.txt3YJFSLHJE) || InvoiceCheck.TextIsEmpty(this.txt3FL) || InvoiceCheck.TextIsEmpty(this.txt3JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            if (this.txt4HM.Text != string.Empty || this.txt4JE.Text != string.Empty)//当填入了其中一项，则所有项不能为空
            {
                if (InvoiceCheck.TextIsEmpty(this.txt4HM) || InvoiceCheck.TextIsEmpty(this.txt4SFXM) || InvoiceCheck.TextIsEmpty(this.txt4JLDW) || InvoiceCheck.TextIsEmpty(this.txt4YJFSLHJE) || InvoiceCheck.TextIsEmpty(this.txt4FL) || InvoiceCheck.TextIsEmpty(this.txt4JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }
        public override string GetPrintData()
        {
            return
                "<DYNRXM XMXH='13' ZHXH='1'>货名</DYNRXM>" +
                        "<DYNRXM XMXH='14' ZHXH='1'>收费项目</DYNRXM>" +
                        "<DYNRXM XMXH='15' ZHXH='1'>计量单位</DYNRXM>" +
                        "<DYNRXM XMXH='16' ZHXH='1'>应计费数量</DYNRXM>" +
                        "<DYNRXM XMXH='17' ZHXH='1'>费率</DYNRXM>" +
                        "<DYNRXM XMXH='18' ZHXH='1'>金额</DYNRXM>" +
                        "<DYNRXM XMXH='19' ZHXH='1'>" + this.txt0HM.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='20' ZHXH='1'>" + this.txt0SFXM.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='21' ZHXH='1'>" + this.txt0JLDW.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='22' ZHXH='1'>" + this.txt0YJFSLHJE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='23' ZHXH='1'>" + this.txt0FL.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='24' ZHXH='1'>" + this.txt0JE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='25' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='26' ZHXH='1'>" + this.txtUPFPJE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='27' ZHXH='1'>" + this.txtFPJE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='28' ZHXH='1'>缴款方式</DYNRXM>" +
                        "<DYNRXM XMXH='29' ZHXH='1'>金额 (大写)</DYNRXM>" +
                        "<DYNRXM XMXH='30' ZHXH='1'>金额 (小写)</DYNRXM>" +
                        "<DYNRXM XMXH='31' ZHXH='1'>" + this.txt1HM.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='32' ZHXH='1'>" + this.txt1SFXM.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='33' ZHXH='1'>" + this.txt1JLDW.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='34' ZHXH='1'>" + this.txt1YJFSLHJE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='35' ZHXH='1'>" + this.txt1FL.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='36' ZHXH='1'>" + this.txt1JE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='37' ZHXH='1'>" + this.txt2HM.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='38' ZHXH='1'>" + this.txt2SFXM.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='39' ZHXH='1'>" + this.txt2JLDW.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='40' ZHXH='1'>" + this.txt2YJFSLHJE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='41' ZHXH='1'>" + this.txt2FL.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='42' ZHXH='1'>" + this.txt2JE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='43' ZHXH='1'>" + this.txt3HM.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='44' ZHXH='1'>" + this.txt3SFXM.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='45' ZHXH='1'>" + this.txt3JLDW.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='46' ZHXH='1'>" + this.txt3YJFSLHJE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='47' ZHXH='1'>" + this.txt3FL.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='48' ZHXH='1'>" + this.txt3JE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='49' ZHXH='1'>" + this.txt4HM.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='50' ZHXH='1'>" + this.txt4SFXM.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='51' ZHXH='1'>" + this.txt4JLDW.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='52' ZHXH='1'>" + this.txt4YJFSLHJE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='53' ZHXH='1'>" + this.txt4FL.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='54' ZHXH='1'>" + this.txt4JE.Text + "</DYNRXM>" +
                        "<DYNRXM XMXH='55' ZHXH='1'>或金额</DYNRXM>" +
                        this.GetCZPrintData() +
                        "";
        }
        public override string GetPrintFormat()
        {
            return
"<DYGSXM XMXH='13' X='30' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='14' X='58' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='15' X='86' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='16' X='104' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='17' X='124' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='18' X='140' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='19' X='30' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='20' X='58' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='21' X='86' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='22' X='104' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='23' X='124' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='24' X='140' Y='47' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='25' X='47' Y='72' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='26' X='53' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='27' X='141' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='28' X='30' Y='72' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='29' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='30' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='31' X='30' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='32' X='58' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='33' X='86' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='34' X='104' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='35' X='124' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='36' X='140' Y='52' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='37' X='30' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='38' X='58' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='39' X='86' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='40' X='104' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='41' X='124' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='42' X='140' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='43' X='30' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='44' X='58' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='45' X='86' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='46' X='104' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='47' X='124' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='48' X='140' Y='62' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='49' X='30' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='50' X='58' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='51' X='86' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='52' X='104' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='53' X='124' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='54' X='140' Y='67' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
"<DYGSXM XMXH='55' X='108' Y='43' DYZT='宋体' DYZH='10' ZHXH='1'/>" +
 this.GetCZPrintFormat();
        }
        
        public override System.Data.DataSet GetInvoiceContext(long fpkpID)
        {
            // Any change to which lines are written here must match CheckData. The "HM filled"
            // test decides whether a line is saved, and CheckData validates every such line.
            DataSet dsFPContext = FPManagement.QueryTable(tableCode, "1=0");
            // As a condition, 1=0 is never true, so the query is used only to get the table's
            // columns; rows are then added to Tables[0], which must exist. A null result returns
            // null before any ID is requested, so callers must handle null.
            if (dsFPContext == null)
            {
                return null;
            }
            DataRow drR1 = dsFPContext.Tables[0].NewRow();
            FPManagement.SetTextBoxToDataRow(this.Controls, drR1, "txt0");
            // Every row makes its own GetNewRowID call, so a full form makes five calls. Every row
            // gets the same fpkpID in FPKPID, which is the key ShowFPDetail queries by.
            long id = FPManagement.GetNewRowID(this.tableCode);
            drR1["ID"] = id;
            drR1["FPKPID"] = fpkpID;
            dsFPContext.Tables[0].Rows.Add(drR1);
            // Lines 1-4 are saved only when their goods name is filled. CheckData has refused a
            // line with an amount but no goods name.
            if (this.txt1HM.Text != string.Empty)
            {
                drR1 = dsFPContext.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, drR1, "txt1");
                id = FPManagement.GetNewRowID(this.tableCode);
                drR1["ID"] = id;
                drR1["FPKPID"] = fpkpID;
                dsFPContext.Tables[0].Rows.Add(drR1);
            }
            if (this.txt2HM.Text != string.Empty)
            {
                drR1 = dsFPContext.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, drR1, "txt2");
                id = FPManagement.GetNewRowID(this.tableCode);
                drR1["ID"] = id;
                drR1["FPKPID"] = fpkpID;
                dsFPContext.Tables[0].Rows.Add(drR1);
            }
            if (this.txt3HM.Text != string.Empty)
            {
                drR1 = dsFPContext.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, drR1, "txt3");
                id = FPManagement.GetNewRowID(this.tableCode);
                drR1["ID"] = id;
                drR1["FPKPID"] = fpkpID;
                dsFPContext.Tables[0].Rows.Add(drR1);
            }
            if (this.txt4HM.Text != string.Empty)
            {
                drR1 = dsFPContext.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, drR1, "txt4");
                id = FPManagement.GetNewRowID(this.tableCode);
                drR1["ID"] = id;
                drR1["FPKPID"] = fpkpID;
                dsFPContext.Tables[0].Rows.Add(drR1);
            }
            // The set holds 1 to 5 rows in line order; skipped lines leave no empty row between
            // the saved ones.
            return dsFPContext;
        }
        /// <summary>
        /// Same table code used by the load and save paths of this control.
        /// </summary>
        public override string GetTableCode()
        {
            return this.tableCode;
        }
        #region 展示详细信息
        //展示信息
        public override void ShowFPDetail(long fpkpID)
        {
            // fpkpID is a long, so the filter text is always a plain number. A null result returns
            // at once and leaves every editor as it was.
            DataSet ds = FPManagement.QueryTable(this.tableCode, "FPKPID=" + fpkpID.ToString());
            if (ds == null)
            {
                return;
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt0");
                if (ds.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[1], "txt1");
                }
                if (ds.Tables[0].Rows.Count > 2)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[2], "txt2");
                }
                if (ds.Tables[0].Rows.Count > 3)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[3], "txt3");
                }
                if (ds.Tables[0].Rows.Count > 4)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[4], "txt4");
                }
            }
        }
        #endregion
        /// <summary>
        /// Shared by the quantity, rate and amount editors through EditValueChanged, and for
        /// several of them also TextChanged, so one edit can run it twice. It works in three steps.
        /// First, if the sender is a line's quantity or rate, it sets that line's amount. Then it
        /// always recomputes the total. Last, if the sender is a line's amount, it derives that
        /// line's rate back from amount and quantity.
        /// </summary>
        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // The cast assumes every sender is a TextEdit, which holds for each event wired in the
            // designer; the Name string picks the line.
            if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0YJFSLHJE" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0FL")
            {
                try
                {
                    // Amount = quantity × rate, rounded to two places. Example: 12.5 × 3.20 =
                    // 40.00. If either field is empty or not a number, the exception is caught
                    // and the amount is cleared.
                    decimal d = Convert.ToDecimal(this.txt0YJFSLHJE.Text) * Convert.ToDecimal(this.txt0FL.Text);
                    txt0JE.Text = d.ToString("F2");
                }
                catch { txt0JE.Text = string.Empty; }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1YJFSLHJE" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1FL")
            {
                try
                {
                    decimal d = Convert.ToDecimal(this.txt1YJFSLHJE.Text) * Convert.ToDecimal(this.txt1FL.Text);
                    txt1JE.Text = d.ToString("F2");
                }
                catch { txt1JE.Text = string.Empty; }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2YJFSLHJE" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2FL")
            {
                try
                {
                    decimal d = Convert.ToDecimal(this.txt2YJFSLHJE.Text) * Convert.ToDecimal(this.txt2FL.Text);

                    txt2JE.Text = d.ToString("F2");
                }
                catch { txt2JE.Text = string.Empty; }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt3YJFSLHJE" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt3FL")
            {
                try
                {
                    decimal d = Convert.ToDecimal(this.txt3YJFSLHJE.Text) * Convert.ToDecimal(this.txt3FL.Text);

                    txt3JE.Text = d.ToString("F2");
                }
                catch { txt3JE.Text = string.Empty; }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt4YJFSLHJE" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txt4FL")
            {
                try
                {
                    decimal d = Convert.ToDecimal(this.txt4YJFSLHJE.Text) * Convert.ToDecimal(this.txt4FL.Text);
                    txt4JE.Text = d.ToString("F2");
                }
                catch { txt4JE.Text = string.Empty; }
            }
            try
            {
                decimal sum = Convert.ToDecimal(this.txt0JE.Text);
                if (txt1JE.Text != string.Empty)
                {
                    sum += Convert.ToDecimal(this.txt1JE.Text);
                }
                if (txt2JE.Text != string.Empty)
                {
                    sum += Convert.ToDecimal(this.txt2JE.Text);
                }
                if (txt3JE.Text != string.Empty)
                {
                    sum += Convert.ToDecimal(this.txt3JE.Text);
                }
                if (txt4JE.Text != string.Empty)
                {
                    sum += Convert.ToDecimal(this.txt4JE.Text);
                }

                // The total is written with two decimals first and then read back, so
                // DecimalToUpper.ToUpper receives the same two-decimal value shown in figures. Any
                // parse failure in this block is swallowed.
                this.txtFPJE.Text = sum.ToString("F2");
                decimal d1 = Convert.ToDecimal(txtFPJE.Text);
                this.txtUPFPJE.Text = DecimalToUpper.ToUpper(d1);
            }
            catch { }
            // Amount editors are disabled, so this step runs only when code writes an amount and
            // that editor's events fire, as the write in the first step can do. The rate is then
            // derived as amount divided by quantity, to two places: 40.00 / 12.5 gives "3.20".
            if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt0JE")
            {
                try
                {
                    // A zero quantity throws DivideByZeroException and an empty or non-numeric
                    // field throws FormatException. Both are caught and the rate is left as it
                    // was.
                    decimal d = Convert.ToDecimal(this.txt0JE.Text) / Convert.ToDecimal(this.txt0YJFSLHJE.Text );
                    txt0FL.Text = d.ToString("F2");
                }
                catch { }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt1JE")
            {
                try
                {
                    decimal d = Convert.ToDecimal(this.txt1JE.Text) / Convert.ToDecimal(this.txt1YJFSLHJE.Text);
                    txt1FL.Text = d.ToString("F2");
                }
                catch { }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt2JE")
            {
                try
                {
                    decimal d = Convert.ToDecimal(this.txt2JE.Text) / Convert.ToDecimal(this.txt2YJFSLHJE.Text);
                    txt2FL.Text = d.ToString("F2");
                }
                catch { }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt3JE")
            {
                try
                {
                    decimal d = Convert.ToDecimal(this.txt3JE.Text) / Convert.ToDecimal(this.txt3YJFSLHJE.Text);
                    txt3FL.Text = d.ToString("F2");
                }
                catch { }
            }
            else if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txt4JE")
            {
                try
                {
                    decimal d = Convert.ToDecimal(this.txt4JE.Text) / Convert.ToDecimal(this.txt4YJFSLHJE.Text);
                    txt4FL.Text = d.ToString("F2");
                }
                catch { }
            }
        }
    }
}
