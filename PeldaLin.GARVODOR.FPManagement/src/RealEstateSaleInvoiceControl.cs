/*
 * Runs a real-estate sale invoice entry control. On load it fills the payer-name combo and its
 * autocomplete list. While the user edits, it keeps area, unit price, amount, invoice total and
 * the amount in words in step, and it checks the entries before issue. The base-class overrides
 * hook into the invoicing flow: BeforeOnChongzhang negates the figures for a reversal,
 * BeforeOnSave stamps the linked LFMX record and its related records with the invoice kind, and
 * GetPrintData and GetPrintFormat emit DYNRXM content and DYGSXM layout elements that pair up by
 * XMXH. The text of the payment-kind combo steers most of this, and the two print methods must
 * split long fields at the same lengths.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARVODOR.XMGL.Models;
using Castle.ActiveRecord;

namespace PeldaLin.GARVODOR.FPManagement
{
    public partial class RealEstateSaleInvoiceControl : UcBase
    {
        /// <summary>
        /// Only the object constructor sets this, and only when its argument is a BDCYDJB.
        /// </summary>
        private BDCYDJB bdc;
        /// <summary>
        /// The LFMX sale record behind this invoice. When it is non-null, BeforeOnSave writes the
        /// invoice kind back to it and to its related records, and choosing "3.购房款" loads the unit
        /// price from its YSDJ.
        /// </summary>
        protected LFMX SaleDetail;
        /// <summary>
        /// Set only by the bool constructor.
        /// </summary>
        private bool czbz;
        private bool IsLfmx;

        /// <summary>
        /// Keeps the flag in czbz. SaleDetail stays null, so BeforeOnSave writes nothing back for a
        /// control built this way.
        /// </summary>
        public RealEstateSaleInvoiceControl(bool CZBZ)
        {
            InitializeComponent();
            this.czbz = CZBZ;
        }
        /// <summary>
        /// Keeps the argument as SaleDetail or bdc, depending on its runtime type. An argument of
        /// any other type, including null, leaves both fields null.
        /// </summary>
        public RealEstateSaleInvoiceControl(object o)
        {
            InitializeComponent();
            if (o is LFMX)
            {
                SaleDetail = (LFMX)o;
            }
            else if (o is BDCYDJB)
            {
                bdc = (BDCYDJB)o;
            }
            // Runs whatever the argument's type is. It removes the third designer item,
            // "4.其它(请注明)", so a control built from a record offers only "2.预收购房款" and "3.购房款".
            this.ItemTypeCombo.Properties.Items.RemoveAt(2);

        }
        /// <summary>
        /// Sets neither SaleDetail nor bdc, so BeforeOnSave writes nothing back.
        /// </summary>
        public RealEstateSaleInvoiceControl()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Handles Load, as wired in the designer. The payer list is loaded only when FKFMC_FPS is
        /// non-zero; a zero value leaves the combo unbound and its autocomplete list empty.
        /// </summary>
        private void UcXSBDCXB_Load(object sender, EventArgs e)
        {
            DataSet ds = null;
            if (FPSystemInfo.FKFMC_FPS != 0)
            {
                // A positive FKFMC_FPS is passed to GetFKFMC as an argument. A negative one calls
                // the overload that takes no argument.
                if (FPSystemInfo.FKFMC_FPS > 0)
                {
                    ds = FPManagement.GetFKFMC(FPSystemInfo.FKFMC_FPS);
                }
                else
                {
                    ds = FPManagement.GetFKFMC();
                }

                if (ds != null)
                {
                    // The designer sets DisplayMember to FKFMC, so the dropdown shows that column
                    // of the bound table.
                    this.PayerNameCombo.DataSource = ds.Tables[0];
                    string[] array = new string[ds.Tables[0].Rows.Count];
                    // Copies the first column of every row into the autocomplete source. An empty
                    // table adds nothing, which is why the length is checked before AddRange.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        string value = ds.Tables[0].Rows[i][0].ToString();
                        array[i] = value;
                    }
                    if (array.Length > 0)
                    {
                        this.PayerNameCombo.AutoCompleteCustomSource.AddRange(array);
                    }
                }
            }
            // Runs in every case. Binding a DataSource selects the first row, so this clears the
            // selection and the payer name starts blank.
            this.PayerNameCombo.SelectedIndex = -1;

        }
        #region 开具发票之前的操作
        /// <summary>
        /// 开具发票之前的操作
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // The base work runs first, then the displayed figures are negated in place.
            base.BeforeOnChongzhang();
            // A prepaid kind negates only the amount and the total, leaving the area positive. The
            // combo items start with "2.", "3." and "4.", so in practice only the "2.预收购房款" test
            // can match here.
            if (this.ItemTypeCombo.Text.IndexOf("2.预收购房款") > -1||this.ItemTypeCombo.Text.IndexOf("1.预售定金")>-1)
            {
                //1.如果款性质为预收购房款。负数金额填在“金额(元)”栏。
                this.txtJE.Text = "-" + txtJE.Text;
                // Setting txtJE.Text raises TextBox_TextChanged, which may refresh the words from
                // the total before the total is negated. The words are therefore rebuilt once more
                // at the end.
                this.InvoiceAmountBox.Text = "-" + InvoiceAmountBox.Text;
            }
            else
            {
               //2.如果款性质为购房款和其他情况的。填负数的面积，和负数的金额中。
                this.AreaEdit.Text = "-" + this.AreaEdit.Text;
                // For "3.购房款" and "4.其它" the area is negated as well, for example 89.5000 becomes
                // -89.5000, along with the amount and the total.
                this.txtJE.Text = "-" + txtJE.Text;
                this.InvoiceAmountBox.Text = "-" + InvoiceAmountBox.Text;
            }
            // Rebuilt from the negated total, so the printed words carry the sign.
            this.AmountInWordsBox.Text = DecimalToUpper.ToUpper(Convert.ToDecimal(this.InvoiceAmountBox.Text));
        }
        #endregion

        #region 验证输入是否正确
        /// <summary>
        /// Checks run in order and stop at the first failure. Each failure shows a warning, moves
        /// focus to the field where it can, and returns false.
        /// </summary>
        public override bool CheckData()
        {
            if (string.IsNullOrEmpty(this.PayerNameCombo.Text))
            {
                MessageBox.Show(this, "付款方纳税人名称不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.PayerNameCombo.Focus();
                return false;
            }
            string strFKFSBH = this.PayerTaxIdBox.Text;
            // A payer ID that is filled in is passed to FPManagement.IsQjChar; the warning refers
            // to full-width input. An empty ID is rejected only when FP_TYPE is ZPFP; other
            // invoice types accept it.
            if (!string.IsNullOrEmpty(strFKFSBH))
            {
                bool b = FPManagement.IsQjChar(strFKFSBH);
                if (b == true)
                {
                    MessageBox.Show(this, "付款方纳税人识别号不能录入全角数据！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.PayerTaxIdBox.Focus();
                    return false;
                }
            }
            else if (FP_TYPE == FPBillType.ZPFP)
            {
                MessageBox.Show(this, "身份证号或付款方纳税人识别号不能为空！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.PayerTaxIdBox.Focus();
                return false;
            }
            // The project name, project code, unit number, area and amount all have to be
            // non-empty according to InvoiceCheck.TextIsEmpty. A single generic message covers all
            // five fields, and no field receives focus.
            if (InvoiceCheck.TextIsEmpty(this.ProjectNameBox) || InvoiceCheck.TextIsEmpty(this.ProjectCodeBox) || InvoiceCheck.TextIsEmpty(this.UnitNumberBox) || InvoiceCheck.TextIsEmpty(this.AreaEdit) || InvoiceCheck.TextIsEmpty(this.txtJE))
            {
                MessageBox.Show("该项不能为空！");
                return false;
            }
            return true;
        }
        #endregion

        #region 开具发票 保存信息的操作


        /// <summary>
        /// FPKJLX works as a small state: "1" marks a prepayment invoice and "2" a settlement
        /// invoice. Once a record holds "2", any later prepayment or settlement save throws.
        /// Nothing is written when SaleDetail is null or the kind is "4.其它".
        /// </summary>
        public override void BeforeOnSave(string fpdm, string fphm)
        {
            // The base work runs before the checks, so an exception thrown below comes after it.
            base.BeforeOnSave(fpdm, fphm);
            if (this.SaleDetail != null)
            {
                if (this.ItemTypeCombo.Text.IndexOf("2.预收购房款") > -1 || this.ItemTypeCombo.Text.IndexOf("1.预售定金") > -1)
                {
                    // The check comes before any Update, so this throw leaves SaleDetail and its
                    // related records unchanged.
                    if (this.SaleDetail.FPKJLX.Equals("2"))
                    {
                        throw new Exception("此房间已开具结算发票，不能再开预收款发票");
                    }
                    // Stamps the sale record with the prepayment kind and the unit number entered,
                    // then saves it through Update.
                    this.SaleDetail.FPKJLX = "1";
                    this.SaleDetail.FPLPH = this.UnitNumberBox.Text;
                    this.SaleDetail.Update();
                    // Every record that GetBelonging returns gets the same FPKJLX, and each is
                    // saved one at a time.
                    IList lfs = this.SaleDetail.GetBelonging();
                    foreach (LFMX lf in lfs)
                    {
                        lf.FPKJLX = "1";
                        lf.Update();
                    }
                }
                else if (this.ItemTypeCombo.Text.IndexOf("3.购房款") > -1)
                {
                    // A second settlement is refused for the same reason as a prepayment after
                    // settlement. A record holding "1" may move to "2".
                    if (this.SaleDetail.FPKJLX.Equals("2"))
                    {
                        throw new Exception("此房间已开具结算发票，不能再开结算发票");
                    }
                    // Same write-back as the prepayment branch, except that the kind is "2".
                    this.SaleDetail.FPKJLX = "2";
                    this.SaleDetail.FPLPH = this.UnitNumberBox.Text;
                    this.SaleDetail.Update();
                    IList lfs = this.SaleDetail.GetBelonging();
                    foreach (LFMX lf in lfs)
                    {
                        lf.FPKJLX = "2";
                        lf.Update();
                    }
                }
            }
        }
        #endregion

        #region 空白单打印
        /// <summary>
        /// Builds the print content as a string of DYNRXM elements. Each XMXH here must have a
        /// matching DYGSXM entry from GetPrintFormat, built with the same length thresholds.
        /// </summary>
        public override string GetPrintData()
        {
            string Msg = string.Empty;
            string strFKFMC = this.PayerNameCombo.Text;
            string strSKFMC = this.PayeeNameBox.Text;
            string strFKFSBH = this.PayerTaxIdBox.Text;
            string strFPJE = this.InvoiceAmountBox.Text;
            string strDXJE = this.AmountInWordsBox.Text;
            // In print-test mode the payer and payee names, the payer ID, the total and the words
            // are swapped for filler of the same length. The splits below, and GetPrintFormat,
            // which reads the live text lengths, then still choose the same layout.
            if (((IFPForm)this.ParentForm).IsPrintTest())
            {
                strFKFMC = string.Empty.PadLeft(strFKFMC.Length, '发');
                strSKFMC = string.Empty.PadLeft(strSKFMC.Length, '发');
                strFKFSBH = string.Empty.PadLeft(strFKFSBH.Length, '0');
                strFPJE = string.Empty.PadLeft(strFPJE.Length, '0');
                strDXJE = string.Empty.PadLeft(strDXJE.Length, '零');
            }
            // A payer name over 15 characters goes on two lines, XMXH 31 and 32. For example, 20
            // characters become 15 and 5.
            if (strFKFMC.Length > 15)
            {
                Msg += "<DYNRXM XMXH='31' ZHXH='1'>" + strFKFMC.Substring(0, 15) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='32' ZHXH='1'>" + strFKFMC.Substring(15) + "</DYNRXM>";
            }
            else
            {
                Msg += "<DYNRXM XMXH='31' ZHXH='1'>" + strFKFMC + "</DYNRXM>";
            }
            if (strSKFMC.Length > 15)
            {
                Msg += "<DYNRXM XMXH='33' ZHXH='1'>" + strSKFMC.Substring(0, 15) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='34' ZHXH='1'>" + strSKFMC.Substring(15) + "</DYNRXM>";
            }
            else
            {
                Msg += "<DYNRXM XMXH='33' ZHXH='1'>" + strSKFMC + "</DYNRXM>";
            }
            // The project name is cut into 6-character pieces on XMXH 35 to 39, and the last used
            // item takes whatever remains. For example, 20 characters give 6, 6, 6 and 2 on items
            // 35 to 38. Beyond 30 characters, item 39 holds more than 6.
            if (this.ProjectNameBox.Text.Length > 24)
            {
                Msg += "<DYNRXM XMXH='35' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(0, 6) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='36' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(6, 6) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='37' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(12, 6) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='38' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(18, 6) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='39' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(24) + "</DYNRXM>";
            }
            else if (this.ProjectNameBox.Text.Length > 18)
            {
                Msg += "<DYNRXM XMXH='35' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(0, 6) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='36' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(6, 6) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='37' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(12, 6) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='38' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(18) + "</DYNRXM>";
            }
            else if (this.ProjectNameBox.Text.Length > 12)
            {
                Msg += "<DYNRXM XMXH='35' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(0, 6) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='36' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(6, 6) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='37' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(12) + "</DYNRXM>";
            }
            else if (this.ProjectNameBox.Text.Length > 6)
            {
                Msg += "<DYNRXM XMXH='35' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(0, 6) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='36' ZHXH='1'>" + this.ProjectNameBox.Text.Substring(6) + "</DYNRXM>";
            }
            else
            {
                Msg += "<DYNRXM XMXH='35' ZHXH='1'>" + this.ProjectNameBox.Text + "</DYNRXM>";
            }
            // The unit number is cut into 7-character pieces on XMXH 137 to 139. For example, 16
            // characters give 7, 7 and 2.
            if (this.UnitNumberBox.Text.Length > 14)
            {
                Msg += "<DYNRXM XMXH='137' ZHXH='1'>" + this.UnitNumberBox.Text.Substring(0, 7) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='138' ZHXH='1'>" + this.UnitNumberBox.Text.Substring(7, 7) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='139' ZHXH='1'>" + this.UnitNumberBox.Text.Substring(14) + "</DYNRXM>";
            }
            else if (this.UnitNumberBox.Text.Length > 7)
            {
                Msg += "<DYNRXM XMXH='137' ZHXH='1'>" + this.UnitNumberBox.Text.Substring(0, 7) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='138' ZHXH='1'>" + this.UnitNumberBox.Text.Substring(7) + "</DYNRXM>";
            }
            else
            {
                Msg += "<DYNRXM XMXH='137' ZHXH='1'>" + this.UnitNumberBox.Text + "</DYNRXM>";
            }
            // Only a reversal also prints the reason as XMXH 120. The remark, XMXH 121, is printed
            // in both cases; GetPrintFormat moves it lower for a reversal.
            if (FP_TYPE == FPBillType.ChongZhang)
            {
                Msg += GetCZPrintData();
                Msg += "<DYNRXM XMXH='121' ZHXH='1'>" + this.RemarkBox.Text + "</DYNRXM>";
            }
            else
            {
                Msg += "<DYNRXM XMXH='121' ZHXH='1'>" + this.RemarkBox.Text + "</DYNRXM>";
            }
            // A payer ID over 19 characters is split across XMXH 140 and 141.
            if (strFKFSBH.Length > 19)
            {
                Msg += "<DYNRXM XMXH='140' ZHXH='1'>" + strFKFSBH.Substring(0, 19) + "</DYNRXM>";
                Msg += "<DYNRXM XMXH='141' ZHXH='1'>" + strFKFSBH.Substring(19) + "</DYNRXM>";
            }
            else
            {
                Msg += "<DYNRXM XMXH='140' ZHXH='1'>" + strFKFSBH + "</DYNRXM>";
            }
            // The fixed single-line items go in front of the split items gathered above. Item 27
            // prints the constant "预缴金额：" caption beside the prepaid amount on item 22.
            Msg =
            "<DYNRXM XMXH='11' ZHXH='1'>" + this.PayeeTaxIdBox.Text + "</DYNRXM>" +
            "<DYNRXM XMXH='13' ZHXH='1'>" + this.ProjectCodeBox.Text + "</DYNRXM>" +
            "<DYNRXM XMXH='24' ZHXH='1'>" + this.AreaTypeCombo.Text + "</DYNRXM>" +
            "<DYNRXM XMXH='15' ZHXH='1'>" + this.AreaEdit.Text + "</DYNRXM>" +
            "<DYNRXM XMXH='16' ZHXH='1'>" + this.PriceEdit.Text + "</DYNRXM>" +
            "<DYNRXM XMXH='17' ZHXH='1'>" + this.txtJE.Text + "</DYNRXM>" +
            "<DYNRXM XMXH='18' ZHXH='1'>" + this.ItemTypeCombo.Text + "</DYNRXM>" +
            "<DYNRXM XMXH='19' ZHXH='1'>" + strDXJE + "</DYNRXM>" +
            "<DYNRXM XMXH='20' ZHXH='1'>" + strFPJE + "</DYNRXM>" +
            "<DYNRXM XMXH='22' ZHXH='1'>" + this.PrepaidAmountEdit.Text + "</DYNRXM>" +
            "<DYNRXM XMXH='23' ZHXH='1'>" + this.txtFPLY.Text + "</DYNRXM>" +
            "<DYNRXM XMXH='27' ZHXH='1'>预缴金额：</DYNRXM>" +
            Msg;
            return Msg;
        }

        /// <summary>
        /// Pairs with the XMXH 120 entry from GetCZPrintFormat. Both print methods add it only for
        /// a ChongZhang invoice.
        /// </summary>
        public string GetCZPrintData()
        {
            return "<DYNRXM XMXH='120' ZHXH='1'>" + this.CZYY + "</DYNRXM>";
        }

        public string GetCZPrintFormat()
        {
            string strReturn = "";
            strReturn = "<DYGSXM XMXH='120' X='25' Y='148' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            return strReturn;
        }

        /// <summary>
        /// Builds the DYGSXM layout that matches GetPrintData. The X and Y values and the font size
        /// are picked with the same length thresholds, so a change to a threshold in one method
        /// must be made in the other.
        /// </summary>
        public override string GetPrintFormat()
        {
            string strAddFormat = string.Empty;
            // A single payer-name line sits at Y=68. Two lines are placed at 65 and 70, straddling
            // it.
            if (this.PayerNameCombo.Text.Length > 15)
            {
                strAddFormat += "<DYGSXM XMXH='31' X='50' Y='65' DYZT='宋体' DYZH='9' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='32' X='50' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }
            else
            {
                strAddFormat += "<DYGSXM XMXH='31' X='50' Y='68' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }
            if (this.PayeeNameBox.Text.Length > 15)
            {
                strAddFormat += "<DYGSXM XMXH='33' X='50' Y='76' DYZT='宋体' DYZH='9' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='34' X='50' Y='81' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }
            else
            {
                strAddFormat += "<DYGSXM XMXH='33' X='50' Y='79' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }
            // Lines of the project name are stacked 6 units apart from Y=105, one for each
            // 6-character piece that GetPrintData emits.
            if (this.ProjectNameBox.Text.Length > 24)
            {
                strAddFormat += "<DYGSXM XMXH='35' X='19' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='36' X='19' Y='111' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='37' X='19' Y='117' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='38' X='19' Y='123' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='39' X='19' Y='129' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else if (this.ProjectNameBox.Text.Length > 18)
            {
                strAddFormat += "<DYGSXM XMXH='35' X='19' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='36' X='19' Y='111' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='37' X='19' Y='117' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='38' X='19' Y='123' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else if (this.ProjectNameBox.Text.Length > 12)
            {
                strAddFormat += "<DYGSXM XMXH='35' X='19' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='36' X='19' Y='111' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='37' X='19' Y='117' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else if (this.ProjectNameBox.Text.Length > 6)
            {
                strAddFormat += "<DYGSXM XMXH='35' X='19' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='36' X='19' Y='111' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else
            {
                strAddFormat += "<DYGSXM XMXH='35' X='19' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            // Unit-number lines stack in the same way at X=79, one for each 7-character piece.
            if (this.UnitNumberBox.Text.Length > 14)
            {
                strAddFormat += "<DYGSXM XMXH='137' X='79' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='138' X='79' Y='111' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='139' X='79' Y='117' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else if (this.UnitNumberBox.Text.Length > 7)
            {
                strAddFormat += "<DYGSXM XMXH='137' X='79' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='138' X='79' Y='111' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else
            {
                strAddFormat += "<DYGSXM XMXH='137' X='79' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            // For a reversal the reason is placed at Y=148, and the remark moves down from 153 to
            // 157.
            if (FP_TYPE == FPBillType.ChongZhang)
            {
                strAddFormat += GetCZPrintFormat();
                strAddFormat += "<DYGSXM XMXH='121' X='33' Y='157' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            else
            {
                strAddFormat += "<DYGSXM XMXH='121' X='33' Y='153' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            // A payer ID split over two lines prints in size 9 at Y=66 and 70. A single line uses
            // size 10 at Y=68.
            if (this.PayerTaxIdBox.Text.Length > 19)
            {
                strAddFormat += "<DYGSXM XMXH='140' X='145' Y='66' DYZT='宋体' DYZH='9' ZHXH='1'/>";
                strAddFormat += "<DYGSXM XMXH='141' X='145' Y='70' DYZT='宋体' DYZH='9' ZHXH='1'/>";
            }
            else
            {
                strAddFormat += "<DYGSXM XMXH='140' X='145' Y='68' DYZT='宋体' DYZH='10' ZHXH='1'/>";
            }
            // The fixed items come first, then the entries that depend on length. The order and
            // XMXH values match the content string from GetPrintData.
            return "<DYGSXM XMXH='11' X='145' Y='79' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='13' X='44' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='24' X='114' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='15' X='114' Y='115' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='16' X='135' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='17' X='157' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='18' X='187' Y='105' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='19' X='57' Y='140' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='20' X='162' Y='140' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='22' X='95' Y='161' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='23' X='160' Y='149' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + "<DYGSXM XMXH='27' X='75' Y='161' DYZT='宋体' DYZH='10' ZHXH='1'/>"
                                   + strAddFormat;
        }
        #endregion
        /// <summary>
        /// 重打发票时显示发票基本信息
        /// </summary>
        /// <param name="fpkpID"></param>
        public override void ShowFPDetail(long fpkpID)
        {
            
        }
        /// <summary>
        /// 获取表信息
        /// </summary>
        /// <returns></returns>
        public override string GetTableCode()
        {
            
            // Returns an empty string whatever the control's state.
            return string.Empty;
        }

        public override DataSet GetInvoiceContext(long fpkpID)
        {
            
            // Returns null, so a caller has to handle a null DataSet.
            return null;
        }
        #region 键盘输入事件

        #region 输入单价，计算金额
        /// <summary>
        /// 面积、单价、金额输入框内容改变事件
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            //判断是Key输入还是TextChange方法去调用事件
            if (this.ActiveControl is DevExpress.XtraEditors.TextBoxMaskBox)
            {
                // DevExpress editors take keystrokes in an inner TextBoxMaskBox, and OwnerEdit
                // leads back to the editor that owns it.
                DevExpress.XtraEditors.TextEdit c = ((DevExpress.XtraEditors.TextBoxMaskBox)this.ActiveControl).OwnerEdit;
                DevExpress.XtraEditors.TextEdit tb = (DevExpress.XtraEditors.TextEdit)sender;
                // Only the editor the user is typing in drives a recalculation. When that handler
                // sets another editor's Text, for example PriceEdit from the amount branch, the
                // resulting event names a different editor and stops here, so values do not bounce
                // back and forth.
                if (!c.Name.Equals(tb.Name))
                {
                    return;
                }
            }
            else
            {
                // Focus is not in a DevExpress text box, so the change came from code. Only the
                // words are refreshed from the current total, and an empty total is skipped.
                if (!string.IsNullOrEmpty(this.InvoiceAmountBox.Text))
                {
                    this.AmountInWordsBox.Text = DecimalToUpper.ToUpper(Convert.ToDecimal(this.InvoiceAmountBox.Text));
                }
                return;
            }
            // The names compared are the designer Name values: txtMJ is AreaEdit and txtDJ is
            // PriceEdit.
            if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txtMJ" || ((DevExpress.XtraEditors.TextEdit)sender).Name == "txtDJ")
            {
                try
                {
                    // For prepaid kinds the amount is typed in directly, so changing the area or
                    // price leaves it alone.
                    if (this.ItemTypeCombo.Text.IndexOf("2.预收购房款") > -1 || this.ItemTypeCombo.Text.IndexOf("1.预售定金") > -1)
                    {
                        return;
                    }
                    // For example, 89.5 × 12000.0000 gives an amount of 1074000.00. AwayFromZero
                    // sends a product of 1.005 to 1.01, not to 1.00. A text that does not parse
                    // throws, the empty catch absorbs it, and the amount keeps its old value.
                    decimal dJE = Convert.ToDecimal(this.AreaEdit.Text) * Convert.ToDecimal(this.PriceEdit.Text);
                    this.txtJE.Text = Math.Round(dJE, 2, MidpointRounding.AwayFromZero).ToString();
                    this.InvoiceAmountBox.Text = this.txtJE.Text;
                    // The words and the figure boxes all hold the two-decimal value.
                    this.AmountInWordsBox.Text = DecimalToUpper.ToUpper(Convert.ToDecimal(this.InvoiceAmountBox.Text));
                }
                catch
                {
                }
            }
            if (((DevExpress.XtraEditors.TextEdit)sender).Name == "txtJE")
            {
                try
                {
                    // A prepaid amount is simply copied to the total and the words. The unit price
                    // is not derived from it.
                    if (this.ItemTypeCombo.Text.IndexOf("2.预收购房款") > -1 || this.ItemTypeCombo.Text.IndexOf("1.预售定金") > -1)
                    {
                        this.InvoiceAmountBox.Text = this.txtJE.Text;
                        this.AmountInWordsBox.Text = DecimalToUpper.ToUpper(Convert.ToDecimal(this.InvoiceAmountBox.Text));
                        return;
                    }
                    this.InvoiceAmountBox.Text = this.txtJE.Text;
                    this.AmountInWordsBox.Text = DecimalToUpper.ToUpper(Convert.ToDecimal(this.InvoiceAmountBox.Text));
                    // Editing the amount back-fills the unit price to four decimals, for example
                    // 1074000.00 / 89.5 = 12000.0000. A zero or unparsable area throws here, the
                    // catch swallows it, and the price is left unchanged; the invoice amount and
                    // its words are already updated above.
                    decimal dJE = Convert.ToDecimal(this.txtJE.Text) / Convert.ToDecimal(this.AreaEdit.Text);
                    this.PriceEdit.Text = dJE.ToString("F4");
                }
                catch
                {
                }
            }
        }
        #endregion

        /// <summary>
        /// Handles EditValueChanged on the payment-kind combo. A prepaid kind fills in and locks
        /// the remark.
        /// </summary>
        private void ComoBox_TextChanged(object sender, EventArgs e)
        {
            if (this.ItemTypeCombo.Text.IndexOf("2.预收购房款") > -1 || this.ItemTypeCombo.Text.IndexOf("1.预售定金") > -1)
            {
                this.RemarkBox.Text = "非报销凭证";
                this.RemarkBox.Enabled = false;
                return;
            }
            // Choosing "3.购房款" unlocks and clears the remark, reloads the price from the sale
            // record when there is one, and recomputes amount = area × price, rounded as in
            // TextBox_TextChanged.
            if (this.ItemTypeCombo.Text.IndexOf("3.购房款") > -1)
            {
                this.RemarkBox.Enabled = true;
                this.RemarkBox.Text = "";
                if (this.SaleDetail != null)
                {
                    // YSDJ is formatted with thousands separators and four decimals, for example
                    // 12,000.0000.
                    this.PriceEdit.Text = SaleDetail.YSDJ.ToString("#,##0.0000");
                }
                decimal dJE = Convert.ToDecimal(this.AreaEdit.Text) * Convert.ToDecimal(this.PriceEdit.Text);
                this.txtJE.Text = Math.Round(dJE, 2, MidpointRounding.AwayFromZero).ToString();
                this.InvoiceAmountBox.Text = this.txtJE.Text;
                this.AmountInWordsBox.Text = DecimalToUpper.ToUpper(Convert.ToDecimal(this.InvoiceAmountBox.Text));
                return;
            }

            // Any other kind, which in practice is "4.其它(请注明)", unlocks the remark and clears it.
            this.RemarkBox.Text = "";
            this.RemarkBox.Enabled = true;
             
        }

        #endregion

    }
}
