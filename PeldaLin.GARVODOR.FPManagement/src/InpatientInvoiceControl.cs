/*
 * Collects the fee amounts for a provincial inpatient charge invoice in masked editors, keeps a
 * running total and its written-out (大写) form, and turns the entered values into the markup
 * returned by the print overrides. Every amount editor is wired to one shared handler, which
 * rebuilds both totals from all fields on each edit. GetPrintData tags each value or caption with
 * an item number, and GetPrintFormat gives a position and font for the same numbers, so the two
 * methods must change together. The two dates are filled on load, and the payment method starts as
 * 现金. The record, table-code and reprint-check hooks return fixed values or do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// 住院收费专用发票（省级）
    /// </summary>
    public class InpatientInvoiceControl :UcBase
    {
        /// <summary>
        /// Designer container released in Dispose; InitializeComponent never assigns it, so the
        /// null check in Dispose decides whether anything is disposed here.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region 页面初始化
        /// <summary>
        /// All editors, defaults and event wiring are created in InitializeComponent; the dates are
        /// only filled later, in the Load handler.
        /// </summary>
        public InpatientInvoiceControl()
        {
            // InitializeComponent must run before any editor is touched, because every field used
            // by the handlers, the print methods and the Load handler is created there.
            InitializeComponent();
        }

        /// <summary>
        /// 页面加载
        /// </summary>
        private void InpatientInvoiceControl_Load(object sender, EventArgs e)
        {
            // Start and end dates both default to today, so a single-day period needs no typing.
            FPManagement.SetDateBox(this.txtQSRQ, DateTime.Today);
            FPManagement.SetDateBox(this.txtJZRQ, DateTime.Today);
        }
        #endregion

        #region 赋值
        /// <summary>
        /// Every fee amount editor raises this handler, so the total and its capital-numeral form
        /// are rebuilt from all fields on each edit, not updated incrementally.
        /// </summary>
        private void txt_EditValueChanged(object sender, EventArgs e)
        {
            // Each editor's "0.00" default is set before its EditValueChanged subscription, so
            // building the control does not run this handler. Until the first edit, the total box
            // keeps its designer text "0.00" and the capital box stays empty.
            try
            {
                // Starts from zero, so with every field blank or unparsable the total shows
                // "0.00".
                decimal sum = new decimal(0);

                // Each field is parsed in its own try block so a blank or unparsable entry adds
                // nothing and the remaining fields are still summed.
                try
                {
                    // An empty Text makes Convert.ToDecimal throw a FormatException, which the
                    // empty catch swallows, so a cleared fixed field counts as zero.
                    sum += Convert.ToDecimal(txtZUYF.Text);
                }
                catch
                { }
                try
                {
                    sum += Convert.ToDecimal(txtZHONGYF.Text);
                }
                catch
                { }
                try
                {
                    // Summing order does not change the result, so this list does not have to
                    // follow the grid or print order, where this field comes after the surgery
                    // fee.
                    sum += Convert.ToDecimal(txtHYF.Text);
                }
                catch
                { }

                try
                {
                    sum += Convert.ToDecimal(txtZCYF.Text);
                }
                catch
                { }
                try
                {
                    sum += Convert.ToDecimal(txtXYF.Text);
                }
                catch
                { }
                try
                {
                    sum += Convert.ToDecimal(txtSSF.Text);
                }
                catch
                { }
                try
                {
                    sum += Convert.ToDecimal(txtJCF.Text);
                }
                catch
                { }
                try
                {
                    sum += Convert.ToDecimal(txtZLF.Text);
                }
                catch
                { }
                try
                {
                    sum += Convert.ToDecimal(txtXGF.Text);
                }
                catch
                { }
                try
                {
                    sum += Convert.ToDecimal(txtSXF.Text);
                }
                catch
                { }


                try
                {
                    sum += Convert.ToDecimal(txtSYF.Text);
                }
                catch
                { }
                try
                {
                    sum += Convert.ToDecimal(txtJSF.Text);
                }
                catch
                { }
                try
                {
                    sum += Convert.ToDecimal(txtYEF.Text);
                }
                catch
                { }
                try
                {
                    // This is the last of the fourteen fixed categories, which all start at "0.00"
                    // in InitializeComponent.
                    sum += Convert.ToDecimal(txtQT.Text);
                }
                catch
                { }
                // The three extra fee amounts have no "0.00" default like the fixed categories, so
                // they can be empty; an empty one is skipped before parsing.
                if (txtFY1JE.Text != string.Empty)
                {
                    try
                    {
                        // The same parse-or-skip rule applies as for the fixed fields. For
                        // example, extra amounts of "" , "5.00" and "2.50" add 7.50 to the sum.
                        sum += Convert.ToDecimal(txtFY1JE.Text);
                    }
                    catch
                    { }
                }
                if (txtFY2JE.Text != string.Empty)
                {
                    try
                    {
                        sum += Convert.ToDecimal(txtFY2JE.Text);
                    }
                    catch
                    { }
                }
                if (txtFY3JE.Text != string.Empty)
                {
                    try
                    {
                        sum += Convert.ToDecimal(txtFY3JE.Text);
                    }
                    catch
                    { }
                }
                // The total is fixed at two decimals before display, e.g. 12.5 plus 3 gives
                // "15.50", matching the "0.00" mask of the inputs.
                InvoiceAmountBox.Text = sum.ToString("F2");

                // The capital form is built from the rounded text, not from the raw sum, so both
                // printed amounts always agree.
                decimal TC = Convert.ToDecimal(InvoiceAmountBox.Text);
                // If the conversion throws, the outer catch leaves both total boxes showing their
                // previous values.
                InvoiceAmountUpperBox.Text = DecimalToUpper.ToUpper(TC);
            }
            catch
            { }
        }

        #endregion

        #region 发票打印
        /// <summary>
        /// 获取发票模板上要打印的值
        /// </summary>
        /// <returns></returns>
        public override string GetPrintData()
        {
            // The note item is built first so the full string can splice it in at item 29, between
            // the last fee (28) and the payment method (30).
            string bz = "";
            // On a reprint the note carries the CZYY value first, joined to the typed note by a
            // comma; otherwise only the typed note is printed.
            if (this.FP_TYPE == FPBillType.重打)
                bz = "<DYNRXM XMXH='29' ZHXH='1'>" + CZYY + "," + txtBZ.Text + "</DYNRXM>";
            else
                bz = "<DYNRXM XMXH='29' ZHXH='1'>" + txtBZ.Text + "</DYNRXM>";

            // Each XMXH number must match an entry with the same XMXH in GetPrintFormat, which
            // gives its position and font. Items 13 to 34 are the entered values, 35 to 56 the
            // fixed captions, and 57 to 62 the three extra fee names and amounts.
            return
            "<DYNRXM XMXH='13' ZHXH='1'>" + this.txtZYH.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='14' ZHXH='1'>" + this.txtKB.Text + "</DYNRXM>"

            + "<DYNRXM XMXH='15' ZHXH='1'>" + this.txtZUYF.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='16' ZHXH='1'>" + this.txtZHONGYF.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='17' ZHXH='1'>" + this.txtZCYF.Text + "</DYNRXM>"

            + "<DYNRXM XMXH='18' ZHXH='1'>" + this.txtXYF.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='19' ZHXH='1'>" + this.txtSSF.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='20' ZHXH='1'>" + this.txtHYF.Text + "</DYNRXM>"

            + "<DYNRXM XMXH='21' ZHXH='1'>" + this.txtJCF.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='22' ZHXH='1'>" + this.txtZLF.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='23' ZHXH='1'>" + this.txtXGF.Text + "</DYNRXM>"

            + "<DYNRXM XMXH='24' ZHXH='1'>" + this.txtSXF.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='25' ZHXH='1'>" + this.txtSYF.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='26' ZHXH='1'>" + this.txtJSF.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='27' ZHXH='1'>" + this.txtYEF.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='28' ZHXH='1'>" + this.txtQT.Text + "</DYNRXM>"

            + bz
            + "<DYNRXM XMXH='30' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='31' ZHXH='1'>" + this.txtQSRQ.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='32' ZHXH='1'>" + this.txtJZRQ.Text + "</DYNRXM>"

            + "<DYNRXM XMXH='33' ZHXH='1'>" + this.InvoiceAmountUpperBox.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='34' ZHXH='1'>" + this.InvoiceAmountBox.Text + "</DYNRXM>"

            + "<DYNRXM XMXH='57' ZHXH='1'>" + this.txtFY1MC.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='58' ZHXH='1'>" + this.txtFY2MC.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='59' ZHXH='1'>" + this.txtFY3MC.Text + "</DYNRXM>"

            + "<DYNRXM XMXH='60' ZHXH='1'>" + this.txtFY1JE.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='61' ZHXH='1'>" + this.txtFY2JE.Text + "</DYNRXM>"
            + "<DYNRXM XMXH='62' ZHXH='1'>" + this.txtFY3JE.Text + "</DYNRXM>"

            + "<DYNRXM XMXH='35' ZHXH='1'>住院号</DYNRXM>"
            + "<DYNRXM XMXH='36' ZHXH='1'>科别</DYNRXM>"
            + "<DYNRXM XMXH='37' ZHXH='1'>住院费：</DYNRXM>"
            + "<DYNRXM XMXH='38' ZHXH='1'>中药费：</DYNRXM>"
            + "<DYNRXM XMXH='39' ZHXH='1'>中成药费：</DYNRXM>"
            + "<DYNRXM XMXH='40' ZHXH='1'>西药费：</DYNRXM>"
            + "<DYNRXM XMXH='41' ZHXH='1'>手术费：</DYNRXM>"
            + "<DYNRXM XMXH='42' ZHXH='1'>化验费：</DYNRXM>"
            + "<DYNRXM XMXH='43' ZHXH='1'>检查费：</DYNRXM>"
            + "<DYNRXM XMXH='44' ZHXH='1'>治疗费：</DYNRXM>"
            + "<DYNRXM XMXH='45' ZHXH='1'>X光费：</DYNRXM>"
            + "<DYNRXM XMXH='46' ZHXH='1'>输血费：</DYNRXM>"
            + "<DYNRXM XMXH='47' ZHXH='1'>输氧费：</DYNRXM>"
            + "<DYNRXM XMXH='48' ZHXH='1'>接生费：</DYNRXM>"
            + "<DYNRXM XMXH='49' ZHXH='1'>婴儿费：</DYNRXM>"
            + "<DYNRXM XMXH='50' ZHXH='1'>其他：</DYNRXM>"
            + "<DYNRXM XMXH='51' ZHXH='1'>备注:</DYNRXM>"
            + "<DYNRXM XMXH='52' ZHXH='1'>缴款方式:</DYNRXM>"
            + "<DYNRXM XMXH='53' ZHXH='1'>起始日期：</DYNRXM>"
            + "<DYNRXM XMXH='54' ZHXH='1'>截止日期：</DYNRXM>"
            + "<DYNRXM XMXH='55' ZHXH='1'>金额(大写)</DYNRXM>"
            + "<DYNRXM XMXH='56' ZHXH='1'>金额(小写)</DYNRXM>";
        }

        /// <summary>
        /// 获取模板上要打印的样式格式
        /// </summary>
        /// <returns></returns>
        public override string GetPrintFormat()
        {
            // Only item 29 depends on content. The 备注 caption (item 51) keeps size 9 whatever the
            // note holds. For example, a 12-character note takes the size-8 branch, while a
            // 10-character note takes size 9.
            string bzlength = "";

            // Only the note's font size depends on content: more than 11 characters prints at size
            // 8, otherwise size 9, at the same position.
            if (this.txtBZ.Text.Length > 11)
            {
                bzlength = "<DYGSXM XMXH='29' X='39' Y='66' DYZT='宋体' DYZH='8' ZHXH='1'/>";
            }
            else
                bzlength = "<DYGSXM XMXH='29' X='39' Y='66' DYZT='宋体' DYZH='9' ZHXH='1'/>";

            // Every XMXH emitted by GetPrintData needs an entry here; the extra fee names and
            // amounts (57 to 62) take the free cells after the "other" fee, so moving one item
            // means checking its neighbours on the same Y row.
            return
            "<DYGSXM XMXH='13' X='30' Y='44' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='14' X='30' Y='60' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='15' X='62' Y='41' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='16' X='102' Y='41' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='17' X='146' Y='41' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='18' X='62' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='19' X='102' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='20' X='146' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='21' X='62' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='22' X='102' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='23' X='146' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='24' X='62' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='25' X='102' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='26' X='146' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='27' X='62' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='28' X='102' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + bzlength

            + "<DYGSXM XMXH='30' X='50' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='31' X='80' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='32' X='140' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='33' X='50' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='34' X='136' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='57' X='127' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='58' X='47' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='59' X='87' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='60' X='146' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='61' X='62' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='62' X='102' Y='61' DYZT='宋体' DYZH='10' ZHXH='1'/>"


            + "<DYGSXM XMXH='35' X='30' Y='39' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='36' X='30' Y='55' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='37' X='47' Y='41' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='38' X='87' Y='41' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='39' X='127' Y='41' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='40' X='47' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='41' X='87' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='42' X='127' Y='45' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='43' X='47' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='44' X='87' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='45' X='127' Y='49' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='46' X='47' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='47' X='87' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='48' X='127' Y='53' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='49' X='47' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='50' X='87' Y='57' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='51' X='30' Y='66' DYZT='宋体' DYZH='9' ZHXH='1'/>"

            + "<DYGSXM XMXH='52' X='30' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='53' X='60' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='54' X='120' Y='71' DYZT='宋体' DYZH='10' ZHXH='1'/>"

            + "<DYGSXM XMXH='55' X='30' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>"
            + "<DYGSXM XMXH='56' X='116' Y='76' DYZT='宋体' DYZH='10' ZHXH='1'/>";
        }
        #endregion

        #region Design
        /// <summary>
        /// Disposes designer-held components before the base control releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. When a finalizer calls with
            // false, managed components must not be touched, so they are skipped.
            if (disposing && (components != null))
            {
                // This releases whatever the designer container tracks, before the base class
                // disposes the control tree.
                components.Dispose();
            }
            // The base Control.Dispose disposes child controls, which includes panel1 and, through
            // it, every editor and label created in InitializeComponent.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended before the controls are added and resumed at the end, so the panels
        /// lay out once. Each DevExpress Properties object is wrapped in BeginInit/EndInit so its
        /// mask and appearance settings apply as a batch. The fee grid has six columns, two in
        /// percent and four absolute, and six 28-pixel rows. Captions sit in even columns and
        /// editors in odd columns. The three extra fee name boxes take caption cells (4,4), (0,5)
        /// and (2,5), so those captions are typed by the user.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtJZRQ = new DevExpress.XtraEditors.TextEdit();
            this.txtQSRQ = new DevExpress.XtraEditors.TextEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtBZ = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtKB = new System.Windows.Forms.TextBox();
            this.txtZYH = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.InvoiceAmountBox = new System.Windows.Forms.TextBox();
            this.InvoiceAmountUpperBox = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txtHYF = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lable30 = new System.Windows.Forms.Label();
            this.l1 = new System.Windows.Forms.Label();
            this.l2 = new System.Windows.Forms.Label();
            this.l3 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtZUYF = new DevExpress.XtraEditors.TextEdit();
            this.txtZHONGYF = new DevExpress.XtraEditors.TextEdit();
            this.txtZCYF = new DevExpress.XtraEditors.TextEdit();
            this.txtXYF = new DevExpress.XtraEditors.TextEdit();
            this.txtSSF = new DevExpress.XtraEditors.TextEdit();
            this.txtJCF = new DevExpress.XtraEditors.TextEdit();
            this.txtZLF = new DevExpress.XtraEditors.TextEdit();
            this.txtXGF = new DevExpress.XtraEditors.TextEdit();
            this.txtSXF = new DevExpress.XtraEditors.TextEdit();
            this.txtSYF = new DevExpress.XtraEditors.TextEdit();
            this.txtJSF = new DevExpress.XtraEditors.TextEdit();
            this.txtYEF = new DevExpress.XtraEditors.TextEdit();
            this.txtQT = new DevExpress.XtraEditors.TextEdit();
            this.txtFY1JE = new DevExpress.XtraEditors.TextEdit();
            this.txtFY2JE = new DevExpress.XtraEditors.TextEdit();
            this.txtFY3JE = new DevExpress.XtraEditors.TextEdit();
            this.txtFY1MC = new System.Windows.Forms.TextBox();
            this.txtFY2MC = new System.Windows.Forms.TextBox();
            this.txtFY3MC = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJZRQ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQSRQ.Properties)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZUYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHONGYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZCYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZLF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXGF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSXF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYEF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFY1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFY2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFY3JE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.txtJKFS);
            this.panel1.Controls.Add(this.txtJZRQ);
            this.panel1.Controls.Add(this.txtQSRQ);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.txtBZ);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.txtKB);
            this.panel1.Controls.Add(this.txtZYH);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label54);
            this.panel1.Controls.Add(this.label53);
            this.panel1.Controls.Add(this.label52);
            this.panel1.Controls.Add(this.InvoiceAmountBox);
            this.panel1.Controls.Add(this.InvoiceAmountUpperBox);
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 283);
            this.panel1.TabIndex = 0;
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(94, 216);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(100, 21);
            this.txtJKFS.TabIndex = 27;
            // 
            // txtJZRQ
            // 
            this.txtJZRQ.Location = new System.Drawing.Point(517, 215);
            this.txtJZRQ.Name = "txtJZRQ";
            this.txtJZRQ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtJZRQ.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtJZRQ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtJZRQ.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtJZRQ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtJZRQ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtJZRQ.Size = new System.Drawing.Size(113, 23);
            this.txtJZRQ.TabIndex = 29;
            // 
            // txtQSRQ
            // 
            this.txtQSRQ.EditValue = "";
            this.txtQSRQ.Location = new System.Drawing.Point(302, 215);
            this.txtQSRQ.Name = "txtQSRQ";
            this.txtQSRQ.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.txtQSRQ.Properties.Appearance.Options.UseBackColor = true;
            this.txtQSRQ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtQSRQ.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.txtQSRQ.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtQSRQ.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.txtQSRQ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.txtQSRQ.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQSRQ.Size = new System.Drawing.Size(100, 23);
            this.txtQSRQ.TabIndex = 28;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(445, 221);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(65, 12);
            this.label33.TabIndex = 51;
            this.label33.Text = "截止日期：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(231, 221);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 50;
            this.label32.Text = "起始日期：";
            // 
            // txtBZ
            // 
            this.txtBZ.Location = new System.Drawing.Point(94, 184);
            this.txtBZ.MaxLength = 10;
            this.txtBZ.Name = "txtBZ";
            this.txtBZ.Size = new System.Drawing.Size(308, 21);
            this.txtBZ.TabIndex = 26;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(51, 188);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 12);
            this.label31.TabIndex = 46;
            this.label31.Text = "备注：";
            // 
            // txtKB
            // 
            this.txtKB.Location = new System.Drawing.Point(15, 63);
            this.txtKB.MaxLength = 20;
            this.txtKB.Name = "txtKB";
            this.txtKB.Size = new System.Drawing.Size(73, 21);
            this.txtKB.TabIndex = 11;
            // 
            // txtZYH
            // 
            this.txtZYH.Location = new System.Drawing.Point(15, 22);
            this.txtZYH.MaxLength = 15;
            this.txtZYH.Name = "txtZYH";
            this.txtZYH.Size = new System.Drawing.Size(73, 21);
            this.txtZYH.TabIndex = 10;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 48);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 12);
            this.label15.TabIndex = 42;
            this.label15.Text = "科别：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(13, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 43;
            this.label14.Text = "住院号：";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(422, 257);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(89, 12);
            this.label54.TabIndex = 41;
            this.label54.Text = "金额（小写）：";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(3, 257);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(89, 12);
            this.label53.TabIndex = 40;
            this.label53.Text = "金额（大写）：";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(27, 221);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(65, 12);
            this.label52.TabIndex = 39;
            this.label52.Text = "缴款方式：";
            // 
            // InvoiceAmountBox
            // 
            this.InvoiceAmountBox.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceAmountBox.Location = new System.Drawing.Point(517, 253);
            this.InvoiceAmountBox.Name = "txtFPJE";
            this.InvoiceAmountBox.ReadOnly = true;
            this.InvoiceAmountBox.Size = new System.Drawing.Size(113, 21);
            this.InvoiceAmountBox.TabIndex = 38;
            this.InvoiceAmountBox.Text = "0.00";
            this.InvoiceAmountBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // InvoiceAmountUpperBox
            // 
            this.InvoiceAmountUpperBox.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceAmountUpperBox.Location = new System.Drawing.Point(94, 253);
            this.InvoiceAmountUpperBox.Name = "InvoiceAmountUpperBox";
            this.InvoiceAmountUpperBox.ReadOnly = true;
            this.InvoiceAmountUpperBox.Size = new System.Drawing.Size(308, 21);
            this.InvoiceAmountUpperBox.TabIndex = 37;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 6;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45.9854F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 54.0146F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 73F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 166F));
            this.tableLayoutPanel2.Controls.Add(this.txtHYF, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.label17, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.lable30, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.l1, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.l2, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.l3, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.label22, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.label23, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.label24, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.label25, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label26, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.label27, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.label29, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.label30, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtZUYF, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtZHONGYF, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtZCYF, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtXYF, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtSSF, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtJCF, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtZLF, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtXGF, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtSXF, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtSYF, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtJSF, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtYEF, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtQT, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtFY1JE, 5, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtFY2JE, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtFY3JE, 3, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtFY1MC, 4, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtFY2MC, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtFY3MC, 2, 5);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(94, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(563, 173);
            this.tableLayoutPanel2.TabIndex = 12;
            // 
            // txtHYF
            // 
            this.txtHYF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHYF.EditValue = "0.00";
            this.txtHYF.Location = new System.Drawing.Point(398, 33);
            this.txtHYF.Name = "txtHYF";
            this.txtHYF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHYF.Properties.Appearance.Options.UseFont = true;
            this.txtHYF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtHYF.Properties.Mask.EditMask = "############0.00";
            this.txtHYF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtHYF.Properties.MaxLength = 16;
            this.txtHYF.Size = new System.Drawing.Size(161, 22);
            this.txtHYF.TabIndex = 17;
            this.txtHYF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(4, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 28);
            this.label16.TabIndex = 0;
            this.label16.Text = "住院费：";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label17.Location = new System.Drawing.Point(174, 1);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 28);
            this.label17.TabIndex = 1;
            this.label17.Text = "中药费：";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lable30
            // 
            this.lable30.AutoSize = true;
            this.lable30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lable30.Location = new System.Drawing.Point(324, 1);
            this.lable30.Name = "lable30";
            this.lable30.Size = new System.Drawing.Size(67, 28);
            this.lable30.TabIndex = 2;
            this.lable30.Text = "中成药费：";
            this.lable30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l1
            // 
            this.l1.AutoSize = true;
            this.l1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l1.Location = new System.Drawing.Point(4, 30);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(71, 28);
            this.l1.TabIndex = 3;
            this.l1.Text = "西药费：";
            this.l1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l2
            // 
            this.l2.AutoSize = true;
            this.l2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l2.Location = new System.Drawing.Point(174, 30);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(61, 28);
            this.l2.TabIndex = 4;
            this.l2.Text = "手术费：";
            this.l2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // l3
            // 
            this.l3.AutoSize = true;
            this.l3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l3.Location = new System.Drawing.Point(324, 30);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(67, 28);
            this.l3.TabIndex = 5;
            this.l3.Text = "化验费：";
            this.l3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(4, 59);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 28);
            this.label22.TabIndex = 6;
            this.label22.Text = "检查费：";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Location = new System.Drawing.Point(174, 59);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(61, 28);
            this.label23.TabIndex = 7;
            this.label23.Text = "治疗费：";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(324, 59);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(67, 28);
            this.label24.TabIndex = 8;
            this.label24.Text = "Ｘ光费：";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(4, 88);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 28);
            this.label25.TabIndex = 9;
            this.label25.Text = "输血费：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label26.Location = new System.Drawing.Point(174, 88);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(61, 28);
            this.label26.TabIndex = 10;
            this.label26.Text = "输氧费：";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label27.Location = new System.Drawing.Point(324, 88);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(67, 28);
            this.label27.TabIndex = 11;
            this.label27.Text = "接生费：";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label29.Location = new System.Drawing.Point(4, 117);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(71, 28);
            this.label29.TabIndex = 12;
            this.label29.Text = "婴儿费：";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Location = new System.Drawing.Point(174, 117);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(61, 28);
            this.label30.TabIndex = 13;
            this.label30.Text = "其他：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtZUYF
            // 
            this.txtZUYF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZUYF.EditValue = "0.00";
            this.txtZUYF.Location = new System.Drawing.Point(82, 4);
            this.txtZUYF.Name = "txtZUYF";
            this.txtZUYF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZUYF.Properties.Appearance.Options.UseFont = true;
            this.txtZUYF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtZUYF.Properties.Mask.EditMask = "############0.00";
            this.txtZUYF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtZUYF.Properties.MaxLength = 16;
            this.txtZUYF.Size = new System.Drawing.Size(85, 22);
            this.txtZUYF.TabIndex = 12;
            this.txtZUYF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtZHONGYF
            // 
            this.txtZHONGYF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZHONGYF.EditValue = "0.00";
            this.txtZHONGYF.Location = new System.Drawing.Point(242, 4);
            this.txtZHONGYF.Name = "txtZHONGYF";
            this.txtZHONGYF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZHONGYF.Properties.Appearance.Options.UseFont = true;
            this.txtZHONGYF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtZHONGYF.Properties.Mask.EditMask = "############0.00";
            this.txtZHONGYF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtZHONGYF.Properties.MaxLength = 16;
            this.txtZHONGYF.Size = new System.Drawing.Size(75, 22);
            this.txtZHONGYF.TabIndex = 13;
            this.txtZHONGYF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtZCYF
            // 
            this.txtZCYF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZCYF.EditValue = "0.00";
            this.txtZCYF.Location = new System.Drawing.Point(398, 4);
            this.txtZCYF.Name = "txtZCYF";
            this.txtZCYF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZCYF.Properties.Appearance.Options.UseFont = true;
            this.txtZCYF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtZCYF.Properties.Mask.EditMask = "############0.00";
            this.txtZCYF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtZCYF.Properties.MaxLength = 16;
            this.txtZCYF.Size = new System.Drawing.Size(161, 22);
            this.txtZCYF.TabIndex = 14;
            this.txtZCYF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtXYF
            // 
            this.txtXYF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtXYF.EditValue = "0.00";
            this.txtXYF.Location = new System.Drawing.Point(82, 33);
            this.txtXYF.Name = "txtXYF";
            this.txtXYF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXYF.Properties.Appearance.Options.UseFont = true;
            this.txtXYF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtXYF.Properties.Mask.EditMask = "############0.00";
            this.txtXYF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtXYF.Properties.MaxLength = 16;
            this.txtXYF.Size = new System.Drawing.Size(85, 22);
            this.txtXYF.TabIndex = 15;
            this.txtXYF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtSSF
            // 
            this.txtSSF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSSF.EditValue = "0.00";
            this.txtSSF.Location = new System.Drawing.Point(242, 33);
            this.txtSSF.Name = "txtSSF";
            this.txtSSF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSSF.Properties.Appearance.Options.UseFont = true;
            this.txtSSF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSSF.Properties.Mask.EditMask = "############0.00";
            this.txtSSF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSSF.Properties.MaxLength = 16;
            this.txtSSF.Size = new System.Drawing.Size(75, 22);
            this.txtSSF.TabIndex = 16;
            this.txtSSF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtJCF
            // 
            this.txtJCF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJCF.EditValue = "0.00";
            this.txtJCF.Location = new System.Drawing.Point(82, 62);
            this.txtJCF.Name = "txtJCF";
            this.txtJCF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJCF.Properties.Appearance.Options.UseFont = true;
            this.txtJCF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtJCF.Properties.Mask.EditMask = "############0.00";
            this.txtJCF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtJCF.Properties.MaxLength = 16;
            this.txtJCF.Size = new System.Drawing.Size(85, 22);
            this.txtJCF.TabIndex = 18;
            this.txtJCF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtZLF
            // 
            this.txtZLF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZLF.EditValue = "0.00";
            this.txtZLF.Location = new System.Drawing.Point(242, 62);
            this.txtZLF.Name = "txtZLF";
            this.txtZLF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZLF.Properties.Appearance.Options.UseFont = true;
            this.txtZLF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtZLF.Properties.Mask.EditMask = "############0.00";
            this.txtZLF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtZLF.Properties.MaxLength = 16;
            this.txtZLF.Size = new System.Drawing.Size(75, 22);
            this.txtZLF.TabIndex = 19;
            this.txtZLF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtXGF
            // 
            this.txtXGF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtXGF.EditValue = "0.00";
            this.txtXGF.Location = new System.Drawing.Point(398, 62);
            this.txtXGF.Name = "txtXGF";
            this.txtXGF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtXGF.Properties.Appearance.Options.UseFont = true;
            this.txtXGF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtXGF.Properties.Mask.EditMask = "############0.00";
            this.txtXGF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtXGF.Properties.MaxLength = 16;
            this.txtXGF.Size = new System.Drawing.Size(161, 22);
            this.txtXGF.TabIndex = 20;
            this.txtXGF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtSXF
            // 
            this.txtSXF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSXF.EditValue = "0.00";
            this.txtSXF.Location = new System.Drawing.Point(82, 91);
            this.txtSXF.Name = "txtSXF";
            this.txtSXF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSXF.Properties.Appearance.Options.UseFont = true;
            this.txtSXF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSXF.Properties.Mask.EditMask = "############0.00";
            this.txtSXF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSXF.Properties.MaxLength = 16;
            this.txtSXF.Size = new System.Drawing.Size(85, 22);
            this.txtSXF.TabIndex = 21;
            this.txtSXF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtSYF
            // 
            this.txtSYF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSYF.EditValue = "0.00";
            this.txtSYF.Location = new System.Drawing.Point(242, 91);
            this.txtSYF.Name = "txtSYF";
            this.txtSYF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSYF.Properties.Appearance.Options.UseFont = true;
            this.txtSYF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSYF.Properties.Mask.EditMask = "############0.00";
            this.txtSYF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSYF.Properties.MaxLength = 16;
            this.txtSYF.Size = new System.Drawing.Size(75, 22);
            this.txtSYF.TabIndex = 22;
            this.txtSYF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtJSF
            // 
            this.txtJSF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJSF.EditValue = "0.00";
            this.txtJSF.Location = new System.Drawing.Point(398, 91);
            this.txtJSF.Name = "txtJSF";
            this.txtJSF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtJSF.Properties.Appearance.Options.UseFont = true;
            this.txtJSF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtJSF.Properties.Mask.EditMask = "############0.00";
            this.txtJSF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtJSF.Properties.MaxLength = 16;
            this.txtJSF.Size = new System.Drawing.Size(161, 22);
            this.txtJSF.TabIndex = 23;
            this.txtJSF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtYEF
            // 
            this.txtYEF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYEF.EditValue = "0.00";
            this.txtYEF.Location = new System.Drawing.Point(82, 120);
            this.txtYEF.Name = "txtYEF";
            this.txtYEF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYEF.Properties.Appearance.Options.UseFont = true;
            this.txtYEF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtYEF.Properties.Mask.EditMask = "############0.00";
            this.txtYEF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtYEF.Properties.MaxLength = 16;
            this.txtYEF.Size = new System.Drawing.Size(85, 22);
            this.txtYEF.TabIndex = 24;
            this.txtYEF.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtQT
            // 
            this.txtQT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQT.EditValue = "0.00";
            this.txtQT.Location = new System.Drawing.Point(242, 120);
            this.txtQT.Name = "txtQT";
            this.txtQT.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQT.Properties.Appearance.Options.UseFont = true;
            this.txtQT.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtQT.Properties.Mask.EditMask = "############0.00";
            this.txtQT.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQT.Properties.MaxLength = 16;
            this.txtQT.Size = new System.Drawing.Size(75, 22);
            this.txtQT.TabIndex = 25;
            this.txtQT.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtFY1JE
            // 
            this.txtFY1JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFY1JE.Location = new System.Drawing.Point(398, 120);
            this.txtFY1JE.Name = "txtFY1JE";
            this.txtFY1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFY1JE.Properties.Appearance.Options.UseFont = true;
            this.txtFY1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFY1JE.Properties.Mask.EditMask = "#############0.00";
            this.txtFY1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFY1JE.Properties.MaxLength = 16;
            this.txtFY1JE.Size = new System.Drawing.Size(161, 22);
            this.txtFY1JE.TabIndex = 26;
            this.txtFY1JE.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtFY2JE
            // 
            this.txtFY2JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFY2JE.Location = new System.Drawing.Point(82, 149);
            this.txtFY2JE.Name = "txtFY2JE";
            this.txtFY2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFY2JE.Properties.Appearance.Options.UseFont = true;
            this.txtFY2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFY2JE.Properties.Mask.EditMask = "#############0.00";
            this.txtFY2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFY2JE.Properties.MaxLength = 16;
            this.txtFY2JE.Size = new System.Drawing.Size(85, 22);
            this.txtFY2JE.TabIndex = 27;
            this.txtFY2JE.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtFY3JE
            // 
            this.txtFY3JE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFY3JE.Location = new System.Drawing.Point(242, 149);
            this.txtFY3JE.Name = "txtFY3JE";
            this.txtFY3JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFY3JE.Properties.Appearance.Options.UseFont = true;
            this.txtFY3JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtFY3JE.Properties.Mask.EditMask = "#############0.00";
            this.txtFY3JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFY3JE.Properties.MaxLength = 16;
            this.txtFY3JE.Size = new System.Drawing.Size(75, 22);
            this.txtFY3JE.TabIndex = 28;
            this.txtFY3JE.EditValueChanged += new System.EventHandler(this.txt_EditValueChanged);
            // 
            // txtFY1MC
            // 
            this.txtFY1MC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFY1MC.Location = new System.Drawing.Point(324, 120);
            this.txtFY1MC.MaxLength = 10;
            this.txtFY1MC.Name = "txtFY1MC";
            this.txtFY1MC.Size = new System.Drawing.Size(67, 21);
            this.txtFY1MC.TabIndex = 26;
            // 
            // txtFY2MC
            // 
            this.txtFY2MC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFY2MC.Location = new System.Drawing.Point(4, 149);
            this.txtFY2MC.MaxLength = 10;
            this.txtFY2MC.Name = "txtFY2MC";
            this.txtFY2MC.Size = new System.Drawing.Size(71, 21);
            this.txtFY2MC.TabIndex = 27;
            // 
            // txtFY3MC
            // 
            this.txtFY3MC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFY3MC.Location = new System.Drawing.Point(174, 149);
            this.txtFY3MC.MaxLength = 10;
            this.txtFY3MC.Name = "txtFY3MC";
            this.txtFY3MC.Size = new System.Drawing.Size(61, 21);
            this.txtFY3MC.TabIndex = 28;
            // 
            // InpatientInvoiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.panel1);
            this.Name = "InpatientInvoiceControl";
            this.Size = new System.Drawing.Size(657, 283);
            this.Load += new System.EventHandler(this.InpatientInvoiceControl_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJZRQ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQSRQ.Properties)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZUYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZHONGYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZCYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSSF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZLF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtXGF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSXF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtYEF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFY1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFY2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFY3JE.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Control
        /// <summary>
        /// Fills the whole control and holds every input. The fee grid is nested inside it,
        /// starting 94 pixels from the left edge.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Payment method combo offering 现金, 转帐 and 其他, with 现金 preset. Its Text is printed as item
        /// 30.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        /// <summary>
        /// End date, masked as yyyy-MM-dd and set to today on load. Its Text is printed unchanged
        /// as item 32.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtJZRQ;
        /// <summary>
        /// Start date with the same mask, printed as item 31. GetPrintData only copies the text, so
        /// neither date is compared with the other.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtQSRQ;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// Free-text note with MaxLength 10, printed as item 29. On a reprint CZYY is placed in
        /// front of it.
        /// </summary>
        private System.Windows.Forms.TextBox txtBZ;
        private System.Windows.Forms.Label label31;
        /// <summary>
        /// Department text with MaxLength 20, printed as item 14 under the caption at item 36.
        /// </summary>
        private System.Windows.Forms.TextBox txtKB;
        /// <summary>
        /// Inpatient number text with MaxLength 15, printed as item 13 under the caption at item
        /// 35.
        /// </summary>
        private System.Windows.Forms.TextBox txtZYH;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        /// <summary>
        /// The two total boxes are public and read-only, so other code can read the computed
        /// amounts but staff cannot edit them directly.
        /// </summary>
        public System.Windows.Forms.TextBox InvoiceAmountBox;
        /// <summary>
        /// Holds DecimalToUpper.ToUpper of the rounded total and is printed as item 33. It is empty
        /// until the amount handler first runs.
        /// </summary>
        public System.Windows.Forms.TextBox InvoiceAmountUpperBox;
        /// <summary>
        /// Six-by-six grid that pairs each fee caption with its editor. The extra fee name and
        /// amount cells fill its last row and a half.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Caption for 中成药费 in cell (4,0), next to txtZCYF.
        /// </summary>
        private System.Windows.Forms.Label lable30;
        private System.Windows.Forms.Label l1;
        private System.Windows.Forms.Label l2;
        private System.Windows.Forms.Label l3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        /// <summary>
        /// All fourteen fixed fee editors share the numeric mask "############0.00", MaxLength 16
        /// and the "0.00" default. Each one raises txt_EditValueChanged.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtZUYF;
        private DevExpress.XtraEditors.TextEdit txtZHONGYF;
        /// <summary>
        /// Declared here third, but it sits in grid cell (5,1) and prints as item 20, after the
        /// surgery fee.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtHYF;
        private DevExpress.XtraEditors.TextEdit txtZCYF;
        private DevExpress.XtraEditors.TextEdit txtXYF;
        private DevExpress.XtraEditors.TextEdit txtSSF;
        private DevExpress.XtraEditors.TextEdit txtJCF;
        private DevExpress.XtraEditors.TextEdit txtZLF;
        private DevExpress.XtraEditors.TextEdit txtXGF;
        private DevExpress.XtraEditors.TextEdit txtSXF;
        private DevExpress.XtraEditors.TextEdit txtSYF;
        private DevExpress.XtraEditors.TextEdit txtJSF;
        private DevExpress.XtraEditors.TextEdit txtYEF;
        /// <summary>
        /// Last fixed category, printed as item 28. Its right-hand neighbour cells on the same row
        /// hold the first extra fee name and amount.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtQT;
        /// <summary>
        /// Name of the first extra fee, capped at 10 characters and printed as item 57. The name
        /// boxes are never summed; only the matching amount boxes are.
        /// </summary>
        private TextBox txtFY1MC;
        private TextBox txtFY2MC;
        private TextBox txtFY3MC;
        /// <summary>
        /// Amount for the first extra fee, printed as item 60. Unlike the fixed fields it has no
        /// preset EditValue, which is why the handler checks for empty text before parsing.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFY1JE;
        /// <summary>
        /// Second extra fee amount, printed as item 62's neighbour slot 61 on the row below the
        /// fixed fees.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFY2JE;
        /// <summary>
        /// Third extra fee amount, printed as item 62 at the same X as the surgery fee column.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtFY3JE;
        #endregion

        #region NOT USED
        /// <summary>
        /// 没有发票直接打印的票据【不做处理】
        /// </summary>
        /// <returns></returns>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            // This invoice has no stored record to load, so no data set is supplied.
            return null;
        }
        /// <summary>
        /// 获取票据编码【默认为空】
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            // No table code applies to this invoice type; an empty string is returned.
            return string.Empty;
        }
        /// <summary>
        /// 选择一条记录传到该页面并显示
        /// </summary>
        /// <param name="fpkpID">发票开票ID</param>
        public override void ShowFPDetail(long fpkpID)
        { }
        /// <summary>
        /// 重打前，检查数据【不做处理】
        /// </summary>
        /// <returns></returns>
        public override bool CheckData()
        {
            // Nothing is validated before a reprint; the check always passes.
            return true;
        }
        /// <summary>
        /// 操作完重打后、清空该页面【不做处理】
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // Only the base behaviour runs; this panel adds nothing of its own.
            base.BeforeOnChongzhang();
        }
        #endregion

    }
}
