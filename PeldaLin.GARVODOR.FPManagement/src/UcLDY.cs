/*
 * Drives the data-entry area for one or two service rows on a lodging invoice, each with
 * headcount, start and end date, days, unit price and amount, and turns them into a saved detail
 * DataSet, print content and a print layout. Edits cascade through EditValueChanged handlers: a
 * date change recomputes days, days or price recomputes that row's amount, and either amount
 * recomputes the invoice total and its upper-case form. The second row stays locked until its
 * headcount is above zero. The type field is shared state: once ShowFPDetail sets it to Query, the
 * date cascade and the second-row locking stop.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;


namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 旅店业发票录入区域。
    /// </summary>
    public partial class UcLDY : UcBase
    {
        /// <summary>
        /// Only ShowFPDetail assigns this, always to FPBillType.Query, and nothing here resets it,
        /// so a control that has shown a stored invoice stays in query mode.
        /// </summary>
        FPBillType type;
        //构造函数
        public UcLDY()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Table that GetInvoiceContext, ShowFPDetail and GetTableCode all use; both service rows
        /// are stored as separate records in it.
        /// </summary>
        string tableCode="GARVODOR_FP_LDY_CONTEXT";

        #region IUcFapiao 成员

        /// <summary>
        /// 重载以调整支付方式。
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // Each amount is negated only when its row's days text is non-empty, so a disabled
            // second row, whose days box was cleared, stays empty instead of becoming "-". For
            // example, "360.00" becomes "-360.00".
            base.BeforeOnChongzhang();
            if (!string.IsNullOrEmpty(txtTS.Text))
                txtJE.Text = "-" + txtJE.Text;
            if (!string.IsNullOrEmpty(txt2TS.Text))
                txt2JE.Text = "-" + txt2JE.Text;
        }

        /// <summary>
        /// 取得冲账专用打印内容。
        /// </summary>
        public string GetCZPrintData()
        {
            // Item 120 carries CZYY from the base class; GetCZPrintFormat places it at X=62, Y=70.
            return "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
        }

        /// <summary>
        /// 取得冲账专用打印格式。
        /// </summary>
        public string GetCZPrintFormat()
        {
            return "<DYGSXM XMXH='120' X='62' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
        }

        /// <summary>
        /// 检查录入是否有效。
        /// </summary>
        /// <returns></returns>
        public override bool CheckData()
        {
            //人数检查（不允许0人）
            try
            {
                string rs = this.txtRS.Text;
                // Empty headcount is skipped here and left to the required-field check below;
                // unparsable text lands in the empty catch, so only a value that parses to zero is
                // rejected at this step.
                if (rs != "" && double.Parse(rs) == 0)
                {
                    this.txtRS.Focus();
                    MessageBox.Show("人数应大于0！");
                    return false;
                }
            }
            catch
            {
            }
            #region 必填字段是否填写
            // Every first-row field must be filled, whether or not a second row is used.
            if (InvoiceCheck.TextIsEmpty(txtRS)
                || InvoiceCheck.TextIsEmpty(txtTS)
                || InvoiceCheck.TextIsEmpty(txtQSSJ)
                || InvoiceCheck.TextIsEmpty(txtJZSJ)
                || InvoiceCheck.TextIsEmpty(txtDJ)
                 || InvoiceCheck.TextIsEmpty(this.txtXH)
                )
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }

            //起始日期检查
            if (InvoiceCheck.IsStartTimeBigger(txtQSSJ.Text, txtJZSJ.Text))
            {
                MessageBox.Show("起始时间不能大于截至时间！");
                txtQSSJ.Focus();
                return false;
            }
            #endregion

            // An empty second-row headcount means one service row only, so validation succeeds
            // here.
            if (this.txt2RS.Text == string.Empty)
                return true;
            try
            {
                // A headcount of zero or less skips the second-row checks, and text that cannot be
                // parsed is swallowed by the catch, so both cases also end in success.
                if (double.Parse(this.txt2RS.Text) > 0)
                {
                    if (InvoiceCheck.TextIsEmpty(txt2RS)
                        || InvoiceCheck.TextIsEmpty(txt2TS)
                        || InvoiceCheck.TextIsEmpty(txt2QSSJ)
                        || InvoiceCheck.TextIsEmpty(txt2JZSJ)
                        || InvoiceCheck.TextIsEmpty(txt2DJ)
                        || InvoiceCheck.TextIsEmpty(this.txt2XH)
                        )
                    {
                        MessageBox.Show("该项不能为空！");
                        return false;
                    }

                    //起始日期检查
                    if (InvoiceCheck.IsStartTimeBigger(txt2QSSJ.Text, txt2JZSJ.Text))
                    {
                        MessageBox.Show("起始时间不能大于截至时间！");
                        txt2QSSJ.Focus();
                        return false;
                    }
                }
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        /// 取得打印信息。
        /// </summary>
        public override string GetPrintData()
        {
            // Each DYNRXM item's XMXH must match a DYGSXM entry of the same XMXH in
            // GetPrintFormat, which gives its position on the printed form.
            string data = "";
            // Items 001 to 007 are the first service row; their order here does not follow column
            // order, as the positions come from the format.
            data += "<DYNRXM XMXH='001' ZHXH='1'>" + this.txtQSSJ.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='002' ZHXH='1'>" + this.txtXH.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='003' ZHXH='1'>" + this.txtRS.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='004' ZHXH='1'>" + this.txtJZSJ.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='005' ZHXH='1'>" + this.txtTS.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='006' ZHXH='1'>" + this.txtDJ.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='007' ZHXH='1'>" + this.txtJE.Text + "</DYNRXM>";

            // Items 008 to 010 are payment method, upper-case total and numeric total, taken from
            // the lower panel.
            data += "<DYNRXM XMXH='008' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='009' ZHXH='1'>" + this.txtUPFPJE.Text + "</DYNRXM>";

            data += "<DYNRXM XMXH='010' ZHXH='1'>" + this.txtFPJE.Text + "</DYNRXM>";


            // Items 041 to 047 mirror 001 to 007 for the second row; when that row is disabled,
            // most of its boxes are empty and print nothing.
            data += "<DYNRXM XMXH='041' ZHXH='1'>" + this.txt2QSSJ.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='042' ZHXH='1'>" + this.txt2XH.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='043' ZHXH='1'>" + this.txt2RS.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='044' ZHXH='1'>" + this.txt2JZSJ.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='045' ZHXH='1'>" + this.txt2TS.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='046' ZHXH='1'>" + this.txt2DJ.Text + "</DYNRXM>";
            data += "<DYNRXM XMXH='047' ZHXH='1'>" + this.txt2JE.Text + "</DYNRXM>";



            // Items 030 to 036 print the column headings as fixed text rather than reading the
            // on-screen labels.
            data += "<DYNRXM XMXH='030' ZHXH='1'>服务项目</DYNRXM>";
            data += "<DYNRXM XMXH='031' ZHXH='1'>人数</DYNRXM>";
            data += "<DYNRXM XMXH='032' ZHXH='1'>起始时间</DYNRXM>";
            data += "<DYNRXM XMXH='033' ZHXH='1'>截止时间</DYNRXM>";
            data += "<DYNRXM XMXH='034' ZHXH='1'>天数</DYNRXM>";
            data += "<DYNRXM XMXH='035' ZHXH='1'>单价</DYNRXM>";
            data += "<DYNRXM XMXH='036' ZHXH='1'>金额</DYNRXM>";

            data += "<DYNRXM XMXH='037' ZHXH='1'> 缴款方式：</DYNRXM>";
            data += "<DYNRXM XMXH='038' ZHXH='1'> 金额（大写）：</DYNRXM>";
            data += "<DYNRXM XMXH='039' ZHXH='1'> 金额（小写）：</DYNRXM>";


            // The reversal reason item is always appended, even for an ordinary invoice.
            data += GetCZPrintData();
            return data;
        }

        /// <summary>
        /// 取得打印驱动。
        /// </summary>
        public override string GetPrintFormat()
        {
            string format = "";
            // First-row values print at Y=51; each field keeps the same X in the second row and in
            // the headings, so, for example, start time sits at X=73 for 001, 041 and 032.
            format += "<DYGSXM XMXH='001' X='73' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='002' X='30' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='003' X='65' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='004' X='93' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='005' X='112' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='006' X='123' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='007' X='143' Y='51' DYZT='宋体' DYZH='9' ZHXH='1'/>";

            format += "<DYGSXM XMXH='008' X='52' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";

            format += "<DYGSXM XMXH='009' X='55' Y='75' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='010' X='143' Y='75' DYZT='宋体' DYZH='9' ZHXH='1'/>";

            //第二行
            format += "<DYGSXM XMXH='041' X='73' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='042' X='30' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='043' X='65' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='044' X='93' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='045' X='112' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='046' X='123' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='047' X='143' Y='58' DYZT='宋体' DYZH='9' ZHXH='1'/>";

            //legends
            format += "<DYGSXM XMXH='030' X='30' Y='44' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='031' X='65' Y='44' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='032' X='73' Y='44' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='033' X='93' Y='44' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='034' X='112' Y='44' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='035' X='123' Y='44' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='036' X='143' Y='44' DYZT='宋体' DYZH='9' ZHXH='1'/>";

            format += "<DYGSXM XMXH='037' X='30' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='038' X='30' Y='75' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            format += "<DYGSXM XMXH='039' X='116' Y='75' DYZT='宋体' DYZH='9' ZHXH='1'/>";

            format += this.GetCZPrintFormat();
            return format;
        }


        #endregion

        #region IUcBase 成员


        /// <summary>
        /// 取得用于保存的详细信息。
        /// </summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // The always-false condition "1=0" returns the table's schema with no rows, so the new
            // rows get the right columns.
            DataSet context = FPManagement.QueryTable(tableCode, "1=0");
            if (context == null)
                return null;

            // The first row's fields are copied from controls using the "txt" prefix, then given a
            // fresh ID and linked to the issuing record through FPKPID.
            DataRow dr = context.Tables[0].NewRow();
            FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt");
            long id = FPManagement.GetNewRowID(tableCode);
            dr["ID"] = id;
            dr["FPKPID"] = fpkpID;
            context.Tables[0].Rows.Add(dr);
            //第二个服务内容
            if (this.txt2RS.Text != "")
            {
                try
                {
                    // int.Parse here, unlike the double.Parse in CheckData, means a non-integer
                    // headcount throws, the catch swallows it, and only the first row is saved.
                    if (int.Parse(this.txt2RS.Text) > 0)
                    {
                        dr = context.Tables[0].NewRow();
                        // Fields for the second record come from the controls whose names use the
                        // "txt2" prefix.
                        FPManagement.SetTextBoxToDataRow(this.Controls, dr, "txt2");

                        id = FPManagement.GetNewRowID(tableCode);
                        dr["ID"] = id;
                        dr["FPKPID"] = fpkpID;
                        context.Tables[0].Rows.Add(dr);
                    }
                }
                catch
                {
                }
            }

            return context;
        }

        /// <summary>
        /// 取得发票详细信息使用的表名。
        /// </summary>
        public override string GetTableCode()
        {
            return tableCode;
        }



        /// <summary>
        /// 显示发票详细信息。
        /// </summary>
        /// <param name="fpkpID">发票开票单ID。</param>
        public override void ShowFPDetail(long fpkpID)
        {

            // Set before any field is filled, so the EditValueChanged handlers fired while loading
            // do not recompute days or lock and clear the second row.
            this.type = FPBillType.Query;

            // Rows beyond the second are ignored; the first row fills the "txt" controls and the
            // second fills "txt2".
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID.ToString());
            if (ds == null)
                return;
            if (ds.Tables[0].Rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt");

                if (ds.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[1], "txt2");
                }
            }
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Dates are written through SetDateBox from the QSSJ and JZSJ columns after the
                // general copy, so the date boxes end up holding these values.
                DateTime dt = Convert.ToDateTime(ds.Tables[0].Rows[0]["QSSJ"]);
                DateTime dt2 = Convert.ToDateTime(ds.Tables[0].Rows[0]["JZSJ"]);

                FPManagement.SetDateBox(this.txtQSSJ, dt);
                FPManagement.SetDateBox(this.txtJZSJ, dt2);

                if (ds.Tables[0].Rows.Count > 1)
                {
                    dt = Convert.ToDateTime(ds.Tables[0].Rows[1]["QSSJ"]);
                    dt2 = Convert.ToDateTime(ds.Tables[0].Rows[1]["JZSJ"]);

                    FPManagement.SetDateBox(this.txt2QSSJ, dt);
                    FPManagement.SetDateBox(this.txt2JZSJ, dt2);
                }
            }
        }

        #endregion

        #region IUcBase 成员

        /// <summary>
        /// 天数或单价变化后触发，重新计算金额
        /// </summary>
        private void TextBox_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Wired to txtTS and txtDJ; empty or non-numeric text throws and leaves the amount
                // unchanged. Example: 3 days at 120 gives "360.00", which in turn fires
                // txtJE_EditValueChanged.
                decimal ts = Convert.ToDecimal(this.txtTS.Text);
                decimal dj = Convert.ToDecimal(this.txtDJ.Text);

                decimal je = ts * dj;
                this.txtJE.Text = je.ToString("F2");
            }
            catch
            {
                //需要输入数值
            }
        }

        private void TextBox2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Same calculation for the second row, wired to txt2TS and txt2DJ.
                decimal ts = Convert.ToDecimal(this.txt2TS.Text);
                decimal dj = Convert.ToDecimal(this.txt2DJ.Text);

                decimal je = ts * dj;
                this.txt2JE.Text = je.ToString("F2");
            }
            catch
            {
                //需要输入数值
            }
        }

        /// <summary>
        /// 金额更改后触发，完成发票总金额的计算和大写金额的计算。
        /// </summary>
        private void txtJE_EditValueChanged(object sender, EventArgs e)
        {
            // Wired to both txtJE and txt2JE. An empty second amount, as left by
            // SetBox2Enable(false), makes the total the first row alone; otherwise the two are
            // summed, e.g. 360.00 + 150.00 gives "510.00".
            if (this.txt2JE.Text == string.Empty)
            {
                try
                {
                    // The total is written as two-decimal text and read back, so the upper-case
                    // form is built from the same rounded value that is displayed.
                    txtFPJE.Text = Convert.ToDecimal(this.txtJE.Text).ToString("F2");
                    decimal fpje = Convert.ToDecimal(this.txtFPJE.Text);
                    this.txtUPFPJE.Text = DecimalToUpper.ToUpper(fpje); ;
                }
                catch
                {

                }
            }
            else
            {
                try
                {
                    decimal je = Convert.ToDecimal(this.txtJE.Text) + Convert.ToDecimal(this.txt2JE.Text);

                    this.txtFPJE.Text = je.ToString("F2");
                    decimal fpje = Convert.ToDecimal(this.txtFPJE.Text);
                    this.txtUPFPJE.Text = DecimalToUpper.ToUpper(fpje); ;
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// 人数更改后触发，激活第二行输入框
        /// </summary>
        private void txt2RS_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Non-numeric or empty text throws, and the catch leaves the second row's enabled
                // state as it was.
                if (int.Parse(this.txt2RS.Text) > 0)
                {
                    this.SetBox2Enable(true);
                }
                else
                {
                    this.SetBox2Enable(false);
                }
            }
            catch
            {
            }
        }

        private void SetBox2Enable(bool enable)
        {
            //实行发票不控制！
            if (this.type == FPBillType.Query)
            {
                return;
            }

            this.txt2QSSJ.Enabled = enable;
            this.txt2JZSJ.Enabled = enable;
            this.txt2TS.Enabled = enable;
            this.txt2DJ.Enabled = enable;
            this.txt2XH.Enabled = enable;

            // The display mask is turned off while disabled, which lets the date boxes show empty
            // text.
            txt2QSSJ.Properties.Mask.UseMaskAsDisplayFormat = enable;
            txt2JZSJ.Properties.Mask.UseMaskAsDisplayFormat = enable;

            if (!enable)
            {
                // Clearing txt2JE makes the total fall back to the first row only.
                this.txt2QSSJ.Text = string.Empty;
                this.txt2JZSJ.Text = string.Empty;

                this.txt2TS.Text = string.Empty;
                this.txt2DJ.Text = string.Empty;
                this.txt2JE.Text = string.Empty;
            }
            else
            {
                // Enabling starts the second row at today's dates and zero days, price and amount,
                // so its total contribution is 0.00 until edited.
                FPManagement.SetDateBox(this.txt2QSSJ, DateTime.Today);
                FPManagement.SetDateBox(this.txt2JZSJ, DateTime.Today);

                this.txt2TS.Text = "0.00";
                this.txt2DJ.Text = "0.00";
                this.txt2JE.Text = "0.00";
            }
        }

        #endregion

        private void UcLDY_Load(object sender, EventArgs e)
        {
            // Both first-row dates start at today; outside query mode this also drives the days
            // box to 0 through txtTime_EditValueChanged.
            FPManagement.SetDateBox(this.txtQSSJ, DateTime.Today);
            FPManagement.SetDateBox(this.txtJZSJ, DateTime.Today);
        }


        private void txtQSSJ_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by all four date boxes; full-width digits are swallowed so that only ordinary
            // digits reach the date mask.
            if (e.KeyChar >= '０' && e.KeyChar <= '９')
            {
                e.Handled = true;
            }
        }

        private void txtTime_EditValueChanged(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;
            DateTime dt2 = DateTime.Now;
            // In query mode the stored days value is kept instead of being recomputed from the
            // loaded dates.
            if (type == FPBillType.Query)
            {
                return;
            }
            // The sender's Name decides which row's days to recompute, so a first-row date change
            // never touches the second row.
            if (((TextEdit)sender).Name == this.txtQSSJ.Name || ((TextEdit)sender).Name == this.txtJZSJ.Name)
                try
                {
                    dt = Convert.ToDateTime(this.txtQSSJ.Text);
                    dt2 = Convert.ToDateTime(this.txtJZSJ.Text);

                    // Only whole days count, so a start on the 1st and an end on the 4th give 3;
                    // if the end is earlier the result is negative.
                    TimeSpan ts = dt2 - dt;
                    this.txtTS.Text = ts.Days.ToString();
                }
                catch
                {
                }
            // An unparsable date throws and the catch leaves the second row's days unchanged.
            if (((TextEdit)sender).Name == this.txt2QSSJ.Name || ((TextEdit)sender).Name == this.txt2JZSJ.Name)
                try
                {
                    dt = Convert.ToDateTime(this.txt2QSSJ.Text);
                    dt2 = Convert.ToDateTime(this.txt2JZSJ.Text);

                    TimeSpan ts = dt2 - dt;
                    this.txt2TS.Text = ts.Days.ToString();
                }
                catch
                {
                }
        }

    }
}
