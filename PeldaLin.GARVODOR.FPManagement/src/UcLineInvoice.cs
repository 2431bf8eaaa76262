using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 按项目逐行开具的发票明细（项目、数量、单价、金额，合计与大写），
    /// 供没有专用界面的发票类型使用：明细行存入明细表，控件名 txt+行号+列名 对应明细表的列。
    /// </summary>
    public class UcLineInvoice : UcBase
    {
        /// <summary>
        /// Line i prints as items 40+4i to 43+4i, so a sixth line would reach item 60, which holds
        /// the uppercase total. Line numbers must also stay single digits for TextBox_TextChanged.
        /// </summary>
        protected const int LineCount = 4;
        /// <summary>
        /// This is empty for the parameterless constructor, so a plain UcLineInvoice reports no
        /// detail table.
        /// </summary>
        private readonly string tableCode;
        protected TextEdit txtFPJE;
        protected TextEdit txtUPFPJE;
        protected TextEdit txtBZ;

        public UcLineInvoice() : this(string.Empty) { }

        protected UcLineInvoice(string tableCode)
        {
            this.tableCode = tableCode;
            this.Size = new Size(620, 200);
            string[] heads = { "项目", "数量", "单价", "金额" };
            string[] cols = { "XM", "SL", "DJ", "JE" };
            int[] widths = { 260, 90, 90, 120 };
            // x moves across the columns: 10, 274, 368 and 462. Each start is the previous start
            // plus that column's width and a 4-pixel gap, and x ends at 586.
            int x = 10;
            for (int c = 0; c < cols.Length; c++)
            {
                this.Controls.Add(new Label { Text = heads[c], Location = new Point(x, 5), Size = new Size(widths[c], 18), TextAlign = ContentAlignment.MiddleCenter });
                for (int i = 0; i < LineCount; i++)
                {
                    TextEdit t = new TextEdit { Name = "txt" + i + cols[c], Location = new Point(x, 25 + i * 26), Size = new Size(widths[c], 21) };
                    // The item column (c == 0) is not wired, since it does not affect any amount.
                    if (c > 0)
                        t.EditValueChanged += new EventHandler(TextBox_TextChanged);
                    this.Controls.Add(t);
                }
                x += widths[c] + 4;
            }
            this.Controls.Add(new Label { Text = "合计(大写)", Location = new Point(10, 134), Size = new Size(80, 18) });
            txtUPFPJE = new TextEdit { Name = "txtUPFPJE", Location = new Point(92, 131), Size = new Size(350, 21) };
            txtUPFPJE.Properties.ReadOnly = true;
            this.Controls.Add(txtUPFPJE);
            this.Controls.Add(new Label { Text = "小写", Location = new Point(450, 134), Size = new Size(40, 18) });
            // x - 124 is 462, the start of the amount column, so the figure total lines up under
            // the amounts.
            txtFPJE = new TextEdit { Name = "txtFPJE", Location = new Point(x - 124, 131), Size = new Size(120, 21) };
            txtFPJE.Properties.ReadOnly = true;
            this.Controls.Add(txtFPJE);
            this.Controls.Add(new Label { Text = "备注", Location = new Point(10, 164), Size = new Size(80, 18) });
            txtBZ = new TextEdit { Name = "txtBZ", Location = new Point(92, 161), Size = new Size(350, 21) };
            this.Controls.Add(txtBZ);
        }

        protected TextEdit Box(int line, string col)
        {
            // The indexer returns null for a name that was never added, and the caller then fails
            // when it reads .Text.
            return (TextEdit)this.Controls["txt" + line + col];
        }

        /// <summary>第一行的项目与金额必填；填了项目的行金额必填</summary>
        public override bool CheckData()
        {
            if (InvoiceCheck.TextIsEmpty(Box(0, "XM")) || InvoiceCheck.TextIsEmpty(Box(0, "JE")))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            for (int i = 1; i < LineCount; i++)
            {
                if (!InvoiceCheck.TextIsEmpty(Box(i, "XM")) && InvoiceCheck.TextIsEmpty(Box(i, "JE")))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }
            }
            return true;
        }

        /// <summary>开票时金额=数量×单价；合计与大写随金额变化</summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            string name = ((Control)sender).Name;
            // Amounts are derived only on a new invoice. A change to an amount box, including the
            // assignment below, skips this branch, so the handler goes only one level deep.
            if (FP_TYPE == FPBillType.New && !name.EndsWith("JE"))
            {
                int line = name[3] - '0';
                decimal sl, dj;
                // Quantity 3 and price 12.5 give "37.50". If either does not parse, the old amount
                // stays.
                if (decimal.TryParse(Box(line, "SL").Text, out sl) && decimal.TryParse(Box(line, "DJ").Text, out dj))
                    Box(line, "JE").Text = (sl * dj).ToString("F2");
            }
            SumJE();
        }

        private void SumJE()
        {
            // Blank or unparsable amounts are skipped, so 37.50, a blank and 12.00 give "49.50".
            decimal sum = 0, je;
            for (int i = 0; i < LineCount; i++)
                if (decimal.TryParse(Box(i, "JE").Text, out je))
                    sum += je;
            txtFPJE.Text = sum.ToString("F2");
            txtUPFPJE.Text = DecimalToUpper.ToUpper(sum);
        }

        public override string GetPrintData()
        {
            string s = string.Empty;
            for (int i = 0; i < LineCount; i++)
                s += "<DYNRXM XMXH='" + (40 + i * 4) + "' ZHXH='1'>" + Box(i, "XM").Text + "</DYNRXM>"
                    + "<DYNRXM XMXH='" + (41 + i * 4) + "' ZHXH='1'>" + Box(i, "SL").Text + "</DYNRXM>"
                    + "<DYNRXM XMXH='" + (42 + i * 4) + "' ZHXH='1'>" + Box(i, "DJ").Text + "</DYNRXM>"
                    + "<DYNRXM XMXH='" + (43 + i * 4) + "' ZHXH='1'>" + Box(i, "JE").Text + "</DYNRXM>";
            // Items 60 to 62 hold the uppercase total, the figure total and the remark.
            s += "<DYNRXM XMXH='60' ZHXH='1'>" + txtUPFPJE.Text + "</DYNRXM>"
                + "<DYNRXM XMXH='61' ZHXH='1'>" + txtFPJE.Text + "</DYNRXM>"
                + "<DYNRXM XMXH='62' ZHXH='1'>" + txtBZ.Text + "</DYNRXM>";
            return s + base.GetPrintData();
        }

        public override string GetPrintFormat()
        {
            // xs gives one X per column and Y is 42 + 5i, so the lines print at Y 42, 47, 52 and
            // 57. Each format item uses the same XMXH as its content item.
            int[] xs = { 30, 100, 120, 140 };
            string s = string.Empty;
            for (int i = 0; i < LineCount; i++)
                for (int c = 0; c < 4; c++)
                    s += "<DYGSXM XMXH='" + (40 + i * 4 + c) + "' X='" + xs[c] + "' Y='" + (42 + i * 5) + "' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            s += "<DYGSXM XMXH='60' X='47' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='61' X='140' Y='64' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                + "<DYGSXM XMXH='62' X='30' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            return s + base.GetPrintFormat();
        }

        public override string GetTableCode()
        {
            return tableCode;
        }

        /// <summary>填了项目的行，各得新ID，以FPKPID连到发票</summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The 1=0 filter returns an empty table with the detail table's columns. A null from
            // QueryTable is returned as is.
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            if (ds == null)
                return null;
            for (int i = 0; i < LineCount; i++)
            {
                // A line with a blank item is left out, even if its other cells are filled.
                if (InvoiceCheck.TextIsEmpty(Box(i, "XM")))
                    continue;
                DataRow dr = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt" + i);
                // Each line gets its own ID and the same FPKPID, which links it back to the
                // invoice.
                dr["ID"] = FPManagement.GetNewRowID(tableCode);
                dr["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dr);
            }
            return ds;
        }

        public override void ShowFPDetail(long fpkpID)
        {
            // Rows come back in ID order. At most LineCount rows are shown, and lines beyond the
            // row count keep their current text.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID + " order by ID");
            if (ds == null)
                return;
            for (int i = 0; i < ds.Tables[0].Rows.Count && i < LineCount; i++)
                FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[i], "txt" + i);
            // This last SumJE makes the totals match the loaded amounts even if no amount box
            // fired a change.
            SumJE();
        }

        /// <summary>冲帐：各行数量与金额取负</summary>
        public override void BeforeOnChongzhang()
        {
            // UcBase.BeforeOnChongzhang does nothing, so the negation is done here.
            base.BeforeOnChongzhang();
            decimal d;
            for (int i = 0; i < LineCount; i++)
                foreach (string col in new string[] { "SL", "JE" })
                    if (decimal.TryParse(Box(i, col).Text, out d))
                        Box(i, col).Text = (-d).ToString(col == "JE" ? "F2" : "G");
        }
    }

    // 没有专用界面的发票类型：明细表按各自的发票表名（GetFPTitlebyHYDM）取名
    /// <summary>企业事业单位收款（0/01）</summary>
    public class UcQYSYDWSK : UcLineInvoice { public UcQYSYDWSK() : base("GARVODOR_FP_QYSYDWSK_CONTEXT") { } }
    /// <summary>行政事业性收费（0/02）</summary>
    public class InvoicePaymentControl : UcLineInvoice { public InvoicePaymentControl() : base("GARVODOR_FP_XZSYYSSF_CONTEXT") { } }
    /// <summary>房地产预收款（0/06）</summary>
    public class UcFDCYSKFP : UcLineInvoice { public UcFDCYSKFP() : base("GARVODOR_FP_FDCYSKFP_CONTEXT") { } }
    /// <summary>房地产（0/32）</summary>
    public class UcFDCY : UcLineInvoice { public UcFDCY() : base("GARVODOR_FP_FDCAZDQ_CONTEXT") { } }
    /// <summary>铁路运输服务（1/06）</summary>
    public class UcTLYSFW : UcLineInvoice { public UcTLYSFW() : base("GARVODOR_FP_TLYSFW_CONTEXT") { } }
    /// <summary>公路、内河货物运输（1/07）</summary>
    public class UcGLLDHWYS : UcLineInvoice { public UcGLLDHWYS() : base("GARVODOR_FP_GLLDHWYS_CONTEXT") { } }
    /// <summary>汽车、公路旅客运输（1/12）</summary>
    public class UcQGLYY : UcLineInvoice { public UcQGLYY() : base("GARVODOR_FP_QGLYY_CONTEXT") { } }
    /// <summary>包车客运（1/13）</summary>
    public class CharterReceiptControl : UcLineInvoice { public CharterReceiptControl() : base("GARVODOR_FP_GLKCBC_CONTEXT") { } }
    /// <summary>金融业（3/49）</summary>
    public class UcJRY : UcLineInvoice { public UcJRY() : base("GARVODOR_FP_JRY_CONTEXT") { } }
    /// <summary>旅游业（7/14）</summary>
    public class UcLYY : UcLineInvoice { public UcLYY() : base("GARVODOR_FP_LYY_CONTEXT") { } }
    /// <summary>转让无形资产（8/01）</summary>
    public class UcZRWXZC : UcLineInvoice { public UcZRWXZC() : base("GARVODOR_FP_ZRWXZC_CONTEXT") { } }
    /// <summary>商品房销售（9/03）</summary>
    public class UcSPFXS : UcLineInvoice { public UcSPFXS() : base("GARVODOR_FP_SPFXS_CONTEXT") { } }
    /// <summary>保险经纪服务（7/16）</summary>
    public class UcBXZJFW : UcLineInvoice { public UcBXZJFW() : base("GARVODOR_FP_BXZJFW_CONTEXT") { } }
}
