/*
 * Runs the water-transport invoice detail form. It has three cargo lines, port fees, service fees
 * and totals, plus a print layout for all of them. TextBox_TextChanged is wired to every numeric
 * TextEdit. Any edit recomputes, in this order, the line amount, the column subtotals, the two fee
 * subtotals and the grand total, each step reading the text the step before it wrote. CheckData
 * decides whether a save may go ahead. GetInvoiceContext then stores one detail row per filled
 * cargo line, and ShowFPDetail loads them back by position.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace PeldaLin.GARVODOR.FPManagement
{
    /// <summary>
    /// Each cargo line is a set of named designer fields, so every line is written out separately
    /// in CheckData, GetPrintData, GetPrintFormat, GetInvoiceContext, ShowFPDetail and
    /// TextBox_TextChanged. A line added to the grid must be added in each of them. GetCZPrintData
    /// and GetCZPrintFormat hide UcBase's non-virtual versions. A call through a UcBase reference
    /// gets item 120, while this class's print methods append item 126 whatever FP_TYPE is. Item
    /// 120 here is the goods-agency fee.
    /// </summary>
    public class WaterTransportInvoiceControl : UcBase
    {
        /// <summary>
        /// This one code names the table for saving, loading and new-row IDs. GetTableCode exposes
        /// it, so all three must agree.
        /// </summary>
        private string tableCode = "GARVODOR_FP_SLYSFWYJS_CONTEXT";

        /// <summary>
        /// Each box gets its starting value before its own handler is attached, so the subtotals
        /// stay blank until the first edit.
        /// </summary>
        public WaterTransportInvoiceControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 冲账之前。重写
        /// </summary>
        public override void BeforeOnChongzhang()
        {
            // UcBase.BeforeOnChongzhang is empty, so a reversal leaves every amount on this
            // control as entered.
            base.BeforeOnChongzhang();
        }
        /// <summary>
        /// 获取冲账的打印数据
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintData()
        {
            // CZYY is inserted as raw text inside the element, so its content becomes part of the
            // print markup.
            return "<DYNRXM XMXH='126' ZHXH='1'>" + CZYY + "</DYNRXM>";
         

        }
        /// <summary>
        /// 获取冲账的打印数据
        /// </summary>
        /// <returns></returns>
        public string GetCZPrintFormat()
        {
           // The position returned here must stay paired with the XMXH used in GetCZPrintData.
           return "<DYGSXM XMXH='126' X='30' Y='72' DYZT='宋体' DYZH='8' ZHXH='1'/>";

        }
        /// <summary>
        /// 检查内容是否正确。
        /// </summary>
        /// <returns>如果内容正确，则返回true。</returns>
        public override bool CheckData()
        {
            // Row 0 must be complete in every required field. The shipping mark (FHFH) is not
            // checked on any row.
            if (InvoiceCheck.TextIsEmpty(txt0HWMC) || InvoiceCheck.TextIsEmpty(txt0JS) || InvoiceCheck.TextIsEmpty(txt0BZ) || InvoiceCheck.TextIsEmpty(txt0ZL) ||
                InvoiceCheck.TextIsEmpty(txt0TJ) || InvoiceCheck.TextIsEmpty(txt0DJ) || InvoiceCheck.TextIsEmpty(txt0FL) || InvoiceCheck.TextIsEmpty(txt0JE))
            {
                // The default row-0 values "0", "0.000" and "0.00" count as filled. On a fresh
                // form, only row 0's goods name and packing can trigger this message, and the
                // message does not say which field is missing.
                MessageBox.Show("该项不能为空！");
                return false;
            }
            // A second or third line is validated when its goods name or amount is entered. A line
            // with other fields filled but neither of these passes, and it is not saved.
            if (txt1HWMC.Text != string.Empty || txt1JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt1HWMC) || InvoiceCheck.TextIsEmpty(txt1JS) || InvoiceCheck.TextIsEmpty(txt1BZ) || InvoiceCheck.TextIsEmpty(txt1ZL) ||
               InvoiceCheck.TextIsEmpty(txt1TJ) || InvoiceCheck.TextIsEmpty(txt1DJ) || InvoiceCheck.TextIsEmpty(txt1FL) || InvoiceCheck.TextIsEmpty(txt1JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }

            }
            // The trigger compares the raw text, so a name made only of spaces starts the check,
            // and TextIsEmpty, which trims, then rejects the line.
            if (txt2HWMC.Text != string.Empty || txt2JE.Text != string.Empty)
            {
                if (InvoiceCheck.TextIsEmpty(txt2HWMC) || InvoiceCheck.TextIsEmpty(txt2JS) || InvoiceCheck.TextIsEmpty(txt2BZ) || InvoiceCheck.TextIsEmpty(txt2ZL) ||
               InvoiceCheck.TextIsEmpty(txt2TJ) || InvoiceCheck.TextIsEmpty(txt2DJ) || InvoiceCheck.TextIsEmpty(txt2FL) || InvoiceCheck.TextIsEmpty(txt2JE))
                {
                    MessageBox.Show("该项不能为空！");
                    return false;
                }

            }
            return true;


          
        }
        /// <summary>
        /// 获取打印数据
        /// </summary>
        /// <returns></returns>
        public override string GetPrintData()
        {
            // Each DYNRXM item's XMXH must match a DYGSXM entry of the same XMXH in
            // GetPrintFormat, which gives its position and font. Items 13–35 and the fixed
            // captions print static labels. The numbered items in between carry the field values.
            return "<DYNRXM XMXH='13' ZHXH='1'>金额 (大写)</DYNRXM>"
+ "<DYNRXM XMXH='14' ZHXH='1'>金额 (小写)</DYNRXM>"
+ "<DYNRXM XMXH='15' ZHXH='1'>" + this.InvoiceAmountUpperText.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='16' ZHXH='1'>" + this.InvoiceAmountText.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='17' ZHXH='1'>船名</DYNRXM>"
+ "<DYNRXM XMXH='18' ZHXH='1'>航次</DYNRXM>"
+ "<DYNRXM XMXH='19' ZHXH='1'>" + this.txtCM.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='20' ZHXH='1'>" + this.txtHC.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='21' ZHXH='1'>银行帐号</DYNRXM>"
+ "<DYNRXM XMXH='22' ZHXH='1'>起运港</DYNRXM>"
+ "<DYNRXM XMXH='23' ZHXH='1'>到达港</DYNRXM>"
+ "<DYNRXM XMXH='24' ZHXH='1'>" + this.txtYHZH.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='25' ZHXH='1'>" + this.txtQYG.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='26' ZHXH='1'>" + this.txtDDG.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='27' ZHXH='1'>发货符号</DYNRXM>"
+ "<DYNRXM XMXH='28' ZHXH='1'>货物名称</DYNRXM>"
+ "<DYNRXM XMXH='29' ZHXH='1'>件数</DYNRXM>"
+ "<DYNRXM XMXH='30' ZHXH='1'>包装</DYNRXM>"
+ "<DYNRXM XMXH='31' ZHXH='1'>重量(吨)</DYNRXM>"
+ "<DYNRXM XMXH='32' ZHXH='1'>体积(立方米)</DYNRXM>"
+ "<DYNRXM XMXH='33' ZHXH='1'>等级</DYNRXM>"
+ "<DYNRXM XMXH='34' ZHXH='1'>费率</DYNRXM>"
+ "<DYNRXM XMXH='35' ZHXH='1'>金额</DYNRXM>"
+ "<DYNRXM XMXH='36' ZHXH='1'>" + this.txt0FHFH.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='37' ZHXH='1'>" + this.txt0HWMC.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='38' ZHXH='1'>" + this.txt0JS.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='39' ZHXH='1'>" + this.txt0BZ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='40' ZHXH='1'>" + this.txt0ZL.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='41' ZHXH='1'>" + this.txt0TJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='42' ZHXH='1'>" + this.txt0DJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='43' ZHXH='1'>" + this.txt0FL.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='44' ZHXH='1'>" + this.txt0JE.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='45' ZHXH='1'>" + this.txt1FHFH.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='46' ZHXH='1'>" + this.txt1HWMC.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='47' ZHXH='1'>" + this.txt1JS.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='48' ZHXH='1'>" + this.txt1BZ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='49' ZHXH='1'>" + this.txt1ZL.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='50' ZHXH='1'>" + this.txt1TJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='51' ZHXH='1'>" + this.txt1DJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='52' ZHXH='1'>" + this.txt1FL.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='53' ZHXH='1'>" + this.txt1JE.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='54' ZHXH='1'>" + this.txt2FHFH.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='55' ZHXH='1'>" + this.txt2HWMC.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='56' ZHXH='1'>" + this.txt2JS.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='57' ZHXH='1'>" + this.txt2BZ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='58' ZHXH='1'>" + this.txt2ZL.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='59' ZHXH='1'>" + this.txt2TJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='60' ZHXH='1'>" + this.txt2DJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='61' ZHXH='1'>" + this.txt2FL.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='62' ZHXH='1'>" + this.txt2JE.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='90' ZHXH='1'>缴款方式</DYNRXM>"
+ "<DYNRXM XMXH='91' ZHXH='1'>" + this.txtJKFS.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='92' ZHXH='1'>小计</DYNRXM>"
+ "<DYNRXM XMXH='93' ZHXH='1'>" + this.txtJSXJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='95' ZHXH='1'>" + this.txtZLXJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='96' ZHXH='1'>" + this.txtTJXJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='97' ZHXH='1'>" + this.txtJEXJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='98' ZHXH='1'>船运费</DYNRXM>"
+ "<DYNRXM XMXH='99' ZHXH='1'>货港费</DYNRXM>"
+ "<DYNRXM XMXH='100' ZHXH='1'>港杂费</DYNRXM>"
+ "<DYNRXM XMXH='101' ZHXH='1'>中转费</DYNRXM>"
+ "<DYNRXM XMXH='102' ZHXH='1'>保险费</DYNRXM>"
+ "<DYNRXM XMXH='103' ZHXH='1'>" + this.txtDFXM1.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='104' ZHXH='1'>小计</DYNRXM>"
+ "<DYNRXM XMXH='105' ZHXH='1'>" + this.txtCYF.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='106' ZHXH='1'>" + this.txtHGF.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='107' ZHXH='1'>" + this.txtGZF.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='108' ZHXH='1'>" + this.txtZZF.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='109' ZHXH='1'>" + this.txtBXF.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='110' ZHXH='1'>" + this.txtDFJE1.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='111' ZHXH='1'>" + this.txtDFFYXJ.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='112' ZHXH='1'>船物代理</DYNRXM>"
+ "<DYNRXM XMXH='113' ZHXH='1'>货物代理</DYNRXM>"
+ "<DYNRXM XMXH='114' ZHXH='1'>劳务费</DYNRXM>"
+ "<DYNRXM XMXH='115' ZHXH='1'>包装费</DYNRXM>"
+ "<DYNRXM XMXH='116' ZHXH='1'>捆扎费</DYNRXM>"
+ "<DYNRXM XMXH='117' ZHXH='1'>" + this.txtFWXM1.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='118' ZHXH='1'>小计</DYNRXM>"
+ "<DYNRXM XMXH='119' ZHXH='1'>" + this.txtCWDLF.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='120' ZHXH='1'>" + this.txtHWDLF.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='121' ZHXH='1'>" + this.txtLWF.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='122' ZHXH='1'>" + this.txtBZF.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='123' ZHXH='1'>" + this.txtKZF.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='124' ZHXH='1'>" + this.txtFWJE1.Text + "</DYNRXM>"
+ "<DYNRXM XMXH='125' ZHXH='1'>" + this.txtFWSFXJ.Text + "</DYNRXM>"+ this.GetCZPrintData();
        } 
        /// <summary>
        /// 获取打印格式
        /// </summary>
        /// <returns></returns>
        public override string GetPrintFormat()
        {
            // X and Y place each item on the printed form. Cargo rows sit 3 units apart
            // vertically, at Y 48, 51 and 54. Columns repeat at the same X for every row.
            return "<DYGSXM XMXH='13' X='30' Y='76' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='14' X='116' Y='76' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='15' X='53' Y='76' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='16' X='141' Y='76' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='17' X='30' Y='39' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='18' X='100' Y='39' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='19' X='42' Y='39' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='20' X='112' Y='39' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='21' X='30' Y='42' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='22' X='100' Y='42' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='23' X='130' Y='42' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='24' X='44' Y='42' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='25' X='112' Y='42' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='26' X='142' Y='42' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='27' X='30' Y='45' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='28' X='42' Y='45' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='29' X='72' Y='45' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='30' X='80' Y='45' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='31' X='88' Y='45' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='32' X='102' Y='45' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='33' X='120' Y='45' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='34' X='128' Y='45' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='35' X='143' Y='45' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='36' X='30' Y='48' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='37' X='42' Y='48' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='38' X='72' Y='48' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='39' X='80' Y='48' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='40' X='88' Y='48' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='41' X='102' Y='48' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='42' X='120' Y='48' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='43' X='128' Y='48' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='44' X='143' Y='48' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='45' X='30' Y='51' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='46' X='42' Y='51' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='47' X='72' Y='51' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='48' X='80' Y='51' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='49' X='88' Y='51' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='50' X='102' Y='51' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='51' X='120' Y='51' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='52' X='128' Y='51' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='53' X='143' Y='51' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='54' X='30' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='55' X='42' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='56' X='72' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='57' X='80' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='58' X='88' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='59' X='102' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='60' X='120' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='61' X='128' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='62' X='143' Y='54' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='90' X='30' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='91' X='50' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='92' X='64' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='93' X='72' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='95' X='88' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='96' X='102' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='97' X='143' Y='57' DYZT='宋体' DYZH='8' ZHXH='1'/>"
+ "<DYGSXM XMXH='98' X='30' Y='60' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='99' X='60' Y='60' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='100' X='90' Y='60' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='101' X='30' Y='63' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='102' X='60' Y='63' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='103' X='90' Y='63' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='104' X='120' Y='63' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='105' X='41' Y='60' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='106' X='71' Y='60' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='107' X='101' Y='60' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='108' X='41' Y='63' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='109' X='71' Y='63' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='110' X='101' Y='63' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='111' X='131' Y='63' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='112' X='30' Y='66' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='113' X='60' Y='66' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='114' X='90' Y='66' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='115' X='30' Y='69' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='116' X='60' Y='69' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='117' X='90' Y='69' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='118' X='120' Y='69' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='119' X='41' Y='66' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='120' X='71' Y='66' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='121' X='101' Y='66' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='122' X='41' Y='69' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='123' X='71' Y='69' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='124' X='101' Y='69' DYZT='宋体' DYZH='7' ZHXH='1'/>"
+ "<DYGSXM XMXH='125' X='131' Y='69' DYZT='宋体' DYZH='7' ZHXH='1'/>"+ this.GetCZPrintFormat();
        }
        /// <summary>
        /// 得到用于存储数据的DataSet
        /// </summary>
        public override DataSet GetInvoiceContext(long fpkpID)
        {
            //得到表格的数据
            DataSet ds = FPManagement.QueryTable(tableCode, "1=0");
            // The 1=0 filter returns the detail table's columns with no rows.
            if (ds == null)
                return null;
            //将文本框的钱保存到dataSet中
            DataRow dataRow = ds.Tables[0].NewRow();
            // Row 0 is always written. The "txt0" prefix picks that line's text boxes by name.
            FPManagement.SetTextBoxToDataRow(this.Controls, dataRow, "txt0");
            // Each stored line takes its own ID from GetNewRowID.
            long newID = FPManagement.GetNewRowID(tableCode);
            dataRow["ID"] = newID;
            dataRow["FPKPID"] = fpkpID;
            ds.Tables[0].Rows.Add(dataRow);
            // A second or third cargo line is stored only when its goods name is filled. Its row
            // gets its own new ID and the same FPKPID as row 0.
            if (txt1HWMC.Text != string.Empty)
            {
                // CheckData has already rejected a line with an amount but no name, so testing
                // only the name here matches it.
                dataRow = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dataRow, "txt1");
                newID = FPManagement.GetNewRowID(tableCode);
                dataRow["ID"] = newID;
                dataRow["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dataRow);
            }
            if (txt2HWMC.Text != string.Empty)
            {
                dataRow = ds.Tables[0].NewRow();
                FPManagement.SetTextBoxToDataRow(this.Controls, dataRow, "txt2");
                newID = FPManagement.GetNewRowID(tableCode);
                dataRow["ID"] = newID;
                dataRow["FPKPID"] = fpkpID;
                ds.Tables[0].Rows.Add(dataRow);
            }
           
            // The set holds one to three rows, all with FPKPID set to fpkpID.
            return ds;
        }
        /// <summary>
        /// 得到对应的数据表格
        /// </summary>
        /// <returns></returns>
        public override String GetTableCode()
        {
            // Callers get the same table code used internally for queries and ID generation.
            return tableCode;
        }
        /// <summary>
        /// 查看对应的数据表格，并把值显示在TextBox中
        /// </summary>
        /// <param name="fpkpID">发票开票ID</param>
        public override void ShowFPDetail(long fpkpID)
        {
            // Rows are mapped back to the txt0, txt1 and txt2 boxes by position, not by any stored
            // line number. The order rows were added on save decides which line each one fills. If
            // only row 3 was filled, it reloads into the second line.
            DataSet ds = FPManagement.QueryTable(tableCode, "FPKPID=" + fpkpID);
            // A null result leaves every box as it is.
            if (ds == null)
                return;

            // When no rows exist for this FPKPID, every box keeps its current text.
            if (ds.Tables[0].Rows.Count > 0)
            {
                FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[0], "txt0");
                if (ds.Tables[0].Rows.Count > 1)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[1], "txt1");
                }
                // Any stored rows beyond the third are ignored, because there are only three lines
                // of boxes.
                if (ds.Tables[0].Rows.Count > 2)
                {
                    FPManagement.SetDataRowToTextBox(this.Controls, ds.Tables[0].Rows[2], "txt2");
                }
            }
        }
        /// <summary>
        /// 计算金额的改变
        /// </summary>
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            // The three line amounts are each weight times rate, shown to two places. For example
            // 12.500 × 3.200 = 40.000, which is shown as "40.00". If either field does not parse,
            // the catch clears that line's amount.
            if (((TextEdit)sender).Name == "txt0ZL" || ((TextEdit)sender).Name == "txt0FL")
            {
                // Convert.ToDecimal uses the current culture and throws FormatException on blank
                // text. This is how an unfinished line ends up in the catch.
                try
                {
                    decimal je = Convert.ToDecimal(txt0ZL.Text) * Convert.ToDecimal(txt0FL.Text);
                    // Setting txt0JE runs this handler again with txt0JE as sender. That name
                    // matches no line branch, so the call goes straight to the subtotals.
                    txt0JE.Text = je.ToString("F2");
                }
                catch
                {
                    // Once row 0's amount is blank, the amount-subtotal block below throws on its
                    // first line. txtJEXJ then keeps its old value, and the grand total is built
                    // from that old value.
                    txt0JE.Text = string.Empty;
                }

            }
            else if (((TextEdit)sender).Name == "txt1ZL" || ((TextEdit)sender).Name == "txt1FL")
            {
                try
                {
                    decimal je = Convert.ToDecimal(txt1ZL.Text) * Convert.ToDecimal(txt1FL.Text);
                    txt1JE.Text = je.ToString("F2");
                }
                catch
                {
                    txt1JE.Text = string.Empty;
                }

            }
            else if (((TextEdit)sender).Name == "txt2ZL" || ((TextEdit)sender).Name == "txt2FL")
            {
                try
                {
                    decimal je = Convert.ToDecimal(txt2ZL.Text) * Convert.ToDecimal(txt2FL.Text);
                    txt2JE.Text = je.ToString("F2");
                }
                catch
                {
                    txt2JE.Text = string.Empty;
                }

            }
            // The subtotal and amount fields below are also wired to this handler, so each
            // assignment can run it again. Every pass recomputes from the same inputs, so the
            // results stay the same.
            try
            {
                // Row 0 is required and is always included. Rows 1 and 2 are added only when
                // filled, because Convert.ToDecimal on an empty string throws and would abort the
                // whole subtotal. For example, 3 + (empty) + 2 gives "5.00".
                decimal jsxj = Convert.ToDecimal(txt0JS.Text);
                if (txt1JS.Text != string.Empty)
                {
                    jsxj += Convert.ToDecimal(txt1JS.Text);
                }
                if (txt2JS.Text != string.Empty)
                {
                    jsxj += Convert.ToDecimal(txt2JS.Text);
                }
                txtJSXJ.Text = jsxj.ToString("F2");
            }
            catch
            {

            }
            try
            {
                // Same rule as the piece-count subtotal. An empty or unparsable row-0 weight skips
                // the update, and the previous subtotal stays on screen.
                decimal zlxj = Convert.ToDecimal(txt0ZL.Text);
                if (txt1ZL.Text != string.Empty)
                {
                    zlxj += Convert.ToDecimal(txt1ZL.Text);
                }
                if (txt2ZL.Text != string.Empty)
                {
                    zlxj += Convert.ToDecimal(txt2ZL.Text);
                }
                // The weight mask allows three decimals, but the subtotal shows two: 1.250 + 2.126
                // gives "3.38".
                txtZLXJ.Text = zlxj.ToString("F2");
            }
            catch
            {

            }
            try
            {
                // Volumes follow the same rule, so 2.50 plus 1.25 gives "3.75".
                decimal tjxj = Convert.ToDecimal(txt0TJ.Text);
                if (txt1TJ.Text != string.Empty)
                {
                    tjxj += Convert.ToDecimal(txt1TJ.Text);
                }
                if (txt2TJ.Text != string.Empty)
                {
                    tjxj += Convert.ToDecimal(txt2TJ.Text);
                }
                txtTJXJ.Text = tjxj.ToString("F2");
            }
            catch
            {

            }
            try
            {
                decimal jexj = Convert.ToDecimal(txt0JE.Text);
                if (txt1JE.Text != string.Empty)
                {
                    jexj += Convert.ToDecimal(txt1JE.Text);
                }
                if (txt2JE.Text != string.Empty)
                {
                    jexj += Convert.ToDecimal(txt2JE.Text);
                }
                // The grand total below reads this text, not jexj.
                txtJEXJ.Text = jexj.ToString("F2");
            }
            catch
            {

            }
            try
            {
                // Every fee here is optional, so the sum starts at zero and skips blanks. For
                // example 100.00 + (empty) + 25.50 gives "125.50". A single unparsable fee leaves
                // the whole subtotal unchanged.
                decimal dffyxj = new decimal(0);
                if (txtCYF.Text != string.Empty)
                {
                    dffyxj += Convert.ToDecimal(txtCYF.Text);
                }
                if (txtHGF.Text != string.Empty)
                {
                    dffyxj += Convert.ToDecimal(txtHGF.Text);
                }
                if (txtGZF.Text != string.Empty)
                {
                    dffyxj += Convert.ToDecimal(txtGZF.Text);
                }
                if (txtZZF.Text != string.Empty)
                {
                    dffyxj += Convert.ToDecimal(txtZZF.Text);
                }
                if (txtBXF.Text != string.Empty)
                {
                    dffyxj += Convert.ToDecimal(txtBXF.Text);
                }
                if (txtDFJE1.Text != string.Empty)
                {
                    // txtDFJE1 is the amount of the extra fee named in txtDFXM1, and it counts
                    // like the fixed fees.
                    dffyxj += Convert.ToDecimal(txtDFJE1.Text);
                }
                // Freight 100.00 and insurance 20.00 give "120.00". This subtotal is print item
                // 111.
                txtDFFYXJ.Text = dffyxj.ToString("F2");
            }
            catch
            {
            }
            try
            {
                // The service fees follow the same rule as the port fees: start at zero and add
                // only the filled fields.
                decimal fwsfxj = new decimal(0);
                //金额为空去掉没有录入的金额
                if (txtCWDLF.Text != string.Empty)
                {
                    fwsfxj += Convert.ToDecimal(txtCWDLF.Text);
                }
                //金额为空去掉没有录入的金额
                if (txtHWDLF.Text != string.Empty)
                {
                    fwsfxj += Convert.ToDecimal(txtHWDLF.Text);
                }
                //金额为空去掉没有录入的金额
                if (txtLWF.Text != string.Empty)
                {
                    fwsfxj += Convert.ToDecimal(txtLWF.Text);
                }
                //金额为空去掉没有录入的金额
                if (txtBZF.Text != string.Empty)
                {
                    fwsfxj += Convert.ToDecimal(txtBZF.Text);
                }//金额为空去掉没有录入的金额
                if (txtKZF.Text != string.Empty)
                {
                    fwsfxj += Convert.ToDecimal(txtKZF.Text);
                }//金额为空去掉没有录入的金额
                if (txtFWJE1.Text != string.Empty)
                {
                    // txtFWJE1 is the amount of the extra service named in txtFWXM1.
                    fwsfxj += Convert.ToDecimal(txtFWJE1.Text);
                }
                // The service subtotal is print item 125 and also feeds the grand total.
                txtFWSFXJ.Text = fwsfxj.ToString("F2");
            }
            catch
            {

            }
            // This step must run after the cargo, port-fee and service-fee subtotals above. It
            // reads their displayed text, not local values. For example 40.00 + 125.50 + 10.00
            // gives "175.50".
            try
            {
                decimal fpje = Convert.ToDecimal(txtJEXJ.Text);
                if (txtDFFYXJ.Text != string.Empty)
                {
                    // A blank fee subtotal is left out of the total. This can happen only while
                    // its block has never completed.
                    fpje += Convert.ToDecimal(txtDFFYXJ.Text);
                }
                if (txtFWSFXJ.Text != string.Empty)
                {
                    fpje += Convert.ToDecimal(txtFWSFXJ.Text);
                }
                // InvoiceAmountText is a plain TextBox with no handler, so writing to it does not
                // run this handler again.
                InvoiceAmountText.Text = fpje.ToString("F2");
                // The total is parsed again from its formatted text. This makes the capitals match
                // the rounded two-decimal figure on screen.
                decimal invoiceSum = Convert.ToDecimal(InvoiceAmountText.Text);
                // The uppercase text prints as item 15 and the figure as item 16.
                InvoiceAmountUpperText.Text = DecimalToUpper.ToUpper(invoiceSum);

            }
            catch
            {

            }

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// The designer container is disposed only on an explicit Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Control.Dispose also disposes child controls, so panel1 and every editor inside it
            // are released by this call.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.txt2FL = new DevExpress.XtraEditors.TextEdit();
            this.txt1FL = new DevExpress.XtraEditors.TextEdit();
            this.txt2JE = new DevExpress.XtraEditors.TextEdit();
            this.txt1JE = new DevExpress.XtraEditors.TextEdit();
            this.txt2TJ = new DevExpress.XtraEditors.TextEdit();
            this.txt1TJ = new DevExpress.XtraEditors.TextEdit();
            this.txt2ZL = new DevExpress.XtraEditors.TextEdit();
            this.txt1ZL = new DevExpress.XtraEditors.TextEdit();
            this.txt2JS = new DevExpress.XtraEditors.TextEdit();
            this.txt1JS = new DevExpress.XtraEditors.TextEdit();
            this.txt0JS = new DevExpress.XtraEditors.TextEdit();
            this.txt2DJ = new System.Windows.Forms.TextBox();
            this.txt1DJ = new System.Windows.Forms.TextBox();
            this.txt0DJ = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txt2HWMC = new System.Windows.Forms.TextBox();
            this.txt2BZ = new System.Windows.Forms.TextBox();
            this.txt1HWMC = new System.Windows.Forms.TextBox();
            this.txt1BZ = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txt0HWMC = new System.Windows.Forms.TextBox();
            this.txt0FHFH = new System.Windows.Forms.TextBox();
            this.txt0BZ = new System.Windows.Forms.TextBox();
            this.txt1FHFH = new System.Windows.Forms.TextBox();
            this.txt2FHFH = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txt0ZL = new DevExpress.XtraEditors.TextEdit();
            this.txt0TJ = new DevExpress.XtraEditors.TextEdit();
            this.txt0JE = new DevExpress.XtraEditors.TextEdit();
            this.txt0FL = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.txtDDG = new System.Windows.Forms.TextBox();
            this.txtQYG = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtYHZH = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtZLXJ = new DevExpress.XtraEditors.TextEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.txtJSXJ = new DevExpress.XtraEditors.TextEdit();
            this.txtTJXJ = new DevExpress.XtraEditors.TextEdit();
            this.txtJKFS = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtJEXJ = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.txtGZF = new DevExpress.XtraEditors.TextEdit();
            this.txtHGF = new DevExpress.XtraEditors.TextEdit();
            this.txtCYF = new DevExpress.XtraEditors.TextEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtCWDLF = new DevExpress.XtraEditors.TextEdit();
            this.txtHWDLF = new DevExpress.XtraEditors.TextEdit();
            this.txtLWF = new DevExpress.XtraEditors.TextEdit();
            this.txtFWSFXJ = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.txtDFFYXJ = new DevExpress.XtraEditors.TextEdit();
            this.txtDFJE1 = new DevExpress.XtraEditors.TextEdit();
            this.txtDFXM1 = new System.Windows.Forms.TextBox();
            this.txtBXF = new DevExpress.XtraEditors.TextEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.txtZZF = new DevExpress.XtraEditors.TextEdit();
            this.txtFWJE1 = new DevExpress.XtraEditors.TextEdit();
            this.txtFWXM1 = new System.Windows.Forms.TextBox();
            this.txtKZF = new DevExpress.XtraEditors.TextEdit();
            this.label46 = new System.Windows.Forms.Label();
            this.txtBZF = new DevExpress.XtraEditors.TextEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCM = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtHC = new System.Windows.Forms.TextBox();
            this.InvoiceAmountText = new System.Windows.Forms.TextBox();
            this.InvoiceAmountUpperText = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2FL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1FL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2TJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1TJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2ZL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZL.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0TJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0FL.Properties)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZLXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTJXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJEXJ.Properties)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHGF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCYF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCWDLF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHWDLF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLWF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFWSFXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDFFYXJ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDFJE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBXF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZZF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFWJE1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKZF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZF.Properties)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            this.panel1.Controls.Add(this.tableLayoutPanel7);
            this.panel1.Controls.Add(this.tableLayoutPanel8);
            this.panel1.Controls.Add(this.tableLayoutPanel4);
            this.panel1.Controls.Add(this.tableLayoutPanel3);
            this.panel1.Controls.Add(this.InvoiceAmountText);
            this.panel1.Controls.Add(this.InvoiceAmountUpperText);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(893, 324);
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 9;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 207F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 59F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 167F));
            this.tableLayoutPanel2.Controls.Add(this.txt2FL, 7, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1FL, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2JE, 8, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1JE, 8, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2TJ, 5, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1TJ, 5, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2ZL, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1ZL, 4, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2JS, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1JS, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0JS, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt2DJ, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1DJ, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt0DJ, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.label37, 8, 0);
            this.tableLayoutPanel2.Controls.Add(this.label36, 7, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt2HWMC, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt2BZ, 3, 3);
            this.tableLayoutPanel2.Controls.Add(this.txt1HWMC, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt1BZ, 3, 2);
            this.tableLayoutPanel2.Controls.Add(this.label19, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.label20, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label21, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.label22, 4, 0);
            this.tableLayoutPanel2.Controls.Add(this.label24, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0HWMC, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0FHFH, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0BZ, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt1FHFH, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.txt2FHFH, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.label23, 5, 0);
            this.tableLayoutPanel2.Controls.Add(this.label35, 6, 0);
            this.tableLayoutPanel2.Controls.Add(this.txt0ZL, 4, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0TJ, 5, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0JE, 8, 1);
            this.tableLayoutPanel2.Controls.Add(this.txt0FL, 7, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 50);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(893, 112);
            this.tableLayoutPanel2.TabIndex = 15;
            // 
            // txt2FL
            // 
            this.txt2FL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2FL.Location = new System.Drawing.Point(670, 85);
            this.txt2FL.Name = "txt2FL";
            this.txt2FL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2FL.Properties.Appearance.Options.UseFont = true;
            this.txt2FL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2FL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2FL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2FL.Properties.Mask.EditMask = "#############0.000";
            this.txt2FL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2FL.Properties.MaxLength = 20;
            this.txt2FL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2FL.Size = new System.Drawing.Size(91, 22);
            this.txt2FL.TabIndex = 40;
            this.txt2FL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1FL
            // 
            this.txt1FL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1FL.Location = new System.Drawing.Point(670, 56);
            this.txt1FL.Name = "txt1FL";
            this.txt1FL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1FL.Properties.Appearance.Options.UseFont = true;
            this.txt1FL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1FL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1FL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1FL.Properties.Mask.EditMask = "#############0.000";
            this.txt1FL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1FL.Properties.MaxLength = 20;
            this.txt1FL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1FL.Size = new System.Drawing.Size(91, 22);
            this.txt1FL.TabIndex = 31;
            this.txt1FL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JE
            // 
            this.txt2JE.EditValue = "";
            this.txt2JE.Location = new System.Drawing.Point(768, 85);
            this.txt2JE.Name = "txt2JE";
            this.txt2JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2JE.Properties.Appearance.Options.UseFont = true;
            this.txt2JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JE.Properties.Mask.EditMask = "#############0.00";
            this.txt2JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2JE.Properties.MaxLength = 20;
            this.txt2JE.Properties.ReadOnly = true;
            this.txt2JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2JE.Size = new System.Drawing.Size(119, 22);
            this.txt2JE.TabIndex = 41;
            this.txt2JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JE
            // 
            this.txt1JE.EditValue = "";
            this.txt1JE.Location = new System.Drawing.Point(768, 56);
            this.txt1JE.Name = "txt1JE";
            this.txt1JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JE.Properties.Appearance.Options.UseFont = true;
            this.txt1JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JE.Properties.Mask.EditMask = "#############0.00";
            this.txt1JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1JE.Properties.MaxLength = 20;
            this.txt1JE.Properties.ReadOnly = true;
            this.txt1JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1JE.Size = new System.Drawing.Size(119, 22);
            this.txt1JE.TabIndex = 32;
            this.txt1JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2TJ
            // 
            this.txt2TJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2TJ.EditValue = "";
            this.txt2TJ.Location = new System.Drawing.Point(477, 85);
            this.txt2TJ.Name = "txt2TJ";
            this.txt2TJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2TJ.Properties.Appearance.Options.UseFont = true;
            this.txt2TJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2TJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2TJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2TJ.Properties.Mask.EditMask = "#############0.00";
            this.txt2TJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2TJ.Properties.MaxLength = 20;
            this.txt2TJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2TJ.Size = new System.Drawing.Size(95, 22);
            this.txt2TJ.TabIndex = 38;
            this.txt2TJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1TJ
            // 
            this.txt1TJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1TJ.EditValue = "";
            this.txt1TJ.Location = new System.Drawing.Point(477, 56);
            this.txt1TJ.Name = "txt1TJ";
            this.txt1TJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1TJ.Properties.Appearance.Options.UseFont = true;
            this.txt1TJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1TJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1TJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1TJ.Properties.Mask.EditMask = "#############0.00";
            this.txt1TJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1TJ.Properties.MaxLength = 20;
            this.txt1TJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1TJ.Size = new System.Drawing.Size(95, 22);
            this.txt1TJ.TabIndex = 29;
            this.txt1TJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2ZL
            // 
            this.txt2ZL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2ZL.EditValue = "";
            this.txt2ZL.Location = new System.Drawing.Point(390, 85);
            this.txt2ZL.Name = "txt2ZL";
            this.txt2ZL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2ZL.Properties.Appearance.Options.UseFont = true;
            this.txt2ZL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt2ZL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt2ZL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2ZL.Properties.Mask.EditMask = "#############0.000";
            this.txt2ZL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt2ZL.Properties.MaxLength = 20;
            this.txt2ZL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2ZL.Size = new System.Drawing.Size(80, 22);
            this.txt2ZL.TabIndex = 37;
            this.txt2ZL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1ZL
            // 
            this.txt1ZL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1ZL.EditValue = "";
            this.txt1ZL.Location = new System.Drawing.Point(390, 56);
            this.txt1ZL.Name = "txt1ZL";
            this.txt1ZL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1ZL.Properties.Appearance.Options.UseFont = true;
            this.txt1ZL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt1ZL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt1ZL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1ZL.Properties.Mask.EditMask = "#############0.000";
            this.txt1ZL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt1ZL.Properties.MaxLength = 20;
            this.txt1ZL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1ZL.Size = new System.Drawing.Size(80, 22);
            this.txt1ZL.TabIndex = 28;
            this.txt1ZL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2JS
            // 
            this.txt2JS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2JS.EditValue = "";
            this.txt2JS.Location = new System.Drawing.Point(263, 85);
            this.txt2JS.Name = "txt2JS";
            this.txt2JS.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt2JS.Properties.Appearance.Options.UseFont = true;
            this.txt2JS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt2JS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt2JS.Size = new System.Drawing.Size(60, 22);
            this.txt2JS.TabIndex = 35;
            this.txt2JS.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt1JS
            // 
            this.txt1JS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1JS.EditValue = "";
            this.txt1JS.Location = new System.Drawing.Point(263, 56);
            this.txt1JS.Name = "txt1JS";
            this.txt1JS.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt1JS.Properties.Appearance.Options.UseFont = true;
            this.txt1JS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt1JS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt1JS.Size = new System.Drawing.Size(60, 22);
            this.txt1JS.TabIndex = 26;
            this.txt1JS.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JS
            // 
            this.txt0JS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0JS.EditValue = "0";
            this.txt0JS.Location = new System.Drawing.Point(263, 27);
            this.txt0JS.Name = "txt0JS";
            this.txt0JS.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JS.Properties.Appearance.Options.UseFont = true;
            this.txt0JS.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt0JS.Size = new System.Drawing.Size(60, 22);
            this.txt0JS.TabIndex = 17;
            this.txt0JS.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt2DJ
            // 
            this.txt2DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2DJ.Location = new System.Drawing.Point(579, 85);
            this.txt2DJ.MaxLength = 8;
            this.txt2DJ.Name = "txt2DJ";
            this.txt2DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt2DJ.Size = new System.Drawing.Size(84, 21);
            this.txt2DJ.TabIndex = 39;
            this.txt2DJ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt1DJ
            // 
            this.txt1DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1DJ.Location = new System.Drawing.Point(579, 56);
            this.txt1DJ.MaxLength = 8;
            this.txt1DJ.Name = "txt1DJ";
            this.txt1DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt1DJ.Size = new System.Drawing.Size(84, 21);
            this.txt1DJ.TabIndex = 30;
            this.txt1DJ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt0DJ
            // 
            this.txt0DJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0DJ.Location = new System.Drawing.Point(579, 27);
            this.txt0DJ.MaxLength = 8;
            this.txt0DJ.Name = "txt0DJ";
            this.txt0DJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0DJ.Size = new System.Drawing.Size(84, 21);
            this.txt0DJ.TabIndex = 21;
            this.txt0DJ.Text = "0";
            this.txt0DJ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(768, 1);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(118, 22);
            this.label37.TabIndex = 47;
            this.label37.Text = "金额";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label36.Location = new System.Drawing.Point(670, 1);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(91, 22);
            this.label36.TabIndex = 46;
            this.label36.Text = "费率";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt2HWMC
            // 
            this.txt2HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2HWMC.Location = new System.Drawing.Point(55, 85);
            this.txt2HWMC.MaxLength = 8;
            this.txt2HWMC.Name = "txt2HWMC";
            this.txt2HWMC.Size = new System.Drawing.Size(201, 21);
            this.txt2HWMC.TabIndex = 34;
            // 
            // txt2BZ
            // 
            this.txt2BZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2BZ.Location = new System.Drawing.Point(330, 85);
            this.txt2BZ.MaxLength = 20;
            this.txt2BZ.Name = "txt2BZ";
            this.txt2BZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt2BZ.Size = new System.Drawing.Size(53, 21);
            this.txt2BZ.TabIndex = 36;
            // 
            // txt1HWMC
            // 
            this.txt1HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1HWMC.Location = new System.Drawing.Point(55, 56);
            this.txt1HWMC.MaxLength = 8;
            this.txt1HWMC.Name = "txt1HWMC";
            this.txt1HWMC.Size = new System.Drawing.Size(201, 21);
            this.txt1HWMC.TabIndex = 25;
            // 
            // txt1BZ
            // 
            this.txt1BZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1BZ.Location = new System.Drawing.Point(330, 56);
            this.txt1BZ.MaxLength = 20;
            this.txt1BZ.Name = "txt1BZ";
            this.txt1BZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt1BZ.Size = new System.Drawing.Size(53, 21);
            this.txt1BZ.TabIndex = 27;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label19.Location = new System.Drawing.Point(55, 1);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(201, 22);
            this.label19.TabIndex = 0;
            this.label19.Text = "货物名称";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label20.Location = new System.Drawing.Point(263, 1);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(60, 22);
            this.label20.TabIndex = 1;
            this.label20.Text = "件数";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label21.Location = new System.Drawing.Point(330, 1);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 22);
            this.label21.TabIndex = 2;
            this.label21.Text = "包装";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label22.Location = new System.Drawing.Point(390, 1);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(80, 22);
            this.label22.TabIndex = 3;
            this.label22.Text = "重量(吨)";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label24.Location = new System.Drawing.Point(4, 1);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(44, 22);
            this.label24.TabIndex = 5;
            this.label24.Text = "发货\r\n符号";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0HWMC
            // 
            this.txt0HWMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0HWMC.Location = new System.Drawing.Point(55, 27);
            this.txt0HWMC.MaxLength = 8;
            this.txt0HWMC.Name = "txt0HWMC";
            this.txt0HWMC.Size = new System.Drawing.Size(201, 21);
            this.txt0HWMC.TabIndex = 16;
            // 
            // txt0FHFH
            // 
            this.txt0FHFH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0FHFH.Location = new System.Drawing.Point(4, 27);
            this.txt0FHFH.MaxLength = 6;
            this.txt0FHFH.Name = "txt0FHFH";
            this.txt0FHFH.Size = new System.Drawing.Size(44, 21);
            this.txt0FHFH.TabIndex = 15;
            this.txt0FHFH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt0BZ
            // 
            this.txt0BZ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0BZ.Location = new System.Drawing.Point(330, 27);
            this.txt0BZ.MaxLength = 20;
            this.txt0BZ.Name = "txt0BZ";
            this.txt0BZ.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt0BZ.Size = new System.Drawing.Size(53, 21);
            this.txt0BZ.TabIndex = 18;
            // 
            // txt1FHFH
            // 
            this.txt1FHFH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt1FHFH.Location = new System.Drawing.Point(4, 56);
            this.txt1FHFH.MaxLength = 6;
            this.txt1FHFH.Name = "txt1FHFH";
            this.txt1FHFH.Size = new System.Drawing.Size(44, 21);
            this.txt1FHFH.TabIndex = 24;
            this.txt1FHFH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt2FHFH
            // 
            this.txt2FHFH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt2FHFH.Location = new System.Drawing.Point(4, 85);
            this.txt2FHFH.MaxLength = 6;
            this.txt2FHFH.Name = "txt2FHFH";
            this.txt2FHFH.Size = new System.Drawing.Size(44, 21);
            this.txt2FHFH.TabIndex = 33;
            this.txt2FHFH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label23.Location = new System.Drawing.Point(477, 1);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(95, 22);
            this.label23.TabIndex = 12;
            this.label23.Text = "体积(立方米)";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label35.Location = new System.Drawing.Point(579, 1);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(84, 22);
            this.label35.TabIndex = 45;
            this.label35.Text = "等级";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txt0ZL
            // 
            this.txt0ZL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0ZL.EditValue = "0.000";
            this.txt0ZL.Location = new System.Drawing.Point(390, 27);
            this.txt0ZL.Name = "txt0ZL";
            this.txt0ZL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0ZL.Properties.Appearance.Options.UseFont = true;
            this.txt0ZL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0ZL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0ZL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0ZL.Properties.Mask.EditMask = "#############0.000";
            this.txt0ZL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0ZL.Properties.MaxLength = 20;
            this.txt0ZL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0ZL.Size = new System.Drawing.Size(80, 22);
            this.txt0ZL.TabIndex = 19;
            this.txt0ZL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0TJ
            // 
            this.txt0TJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0TJ.EditValue = "0.00";
            this.txt0TJ.Location = new System.Drawing.Point(477, 27);
            this.txt0TJ.Name = "txt0TJ";
            this.txt0TJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0TJ.Properties.Appearance.Options.UseFont = true;
            this.txt0TJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0TJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0TJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0TJ.Properties.Mask.EditMask = "#############0.00";
            this.txt0TJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0TJ.Properties.MaxLength = 20;
            this.txt0TJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0TJ.Size = new System.Drawing.Size(95, 22);
            this.txt0TJ.TabIndex = 20;
            this.txt0TJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0JE
            // 
            this.txt0JE.EditValue = "0.00";
            this.txt0JE.Location = new System.Drawing.Point(768, 27);
            this.txt0JE.Name = "txt0JE";
            this.txt0JE.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt0JE.Properties.Appearance.Options.UseFont = true;
            this.txt0JE.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0JE.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0JE.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0JE.Properties.Mask.EditMask = "#############0.00";
            this.txt0JE.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0JE.Properties.MaxLength = 20;
            this.txt0JE.Properties.ReadOnly = true;
            this.txt0JE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0JE.Size = new System.Drawing.Size(119, 22);
            this.txt0JE.TabIndex = 23;
            this.txt0JE.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txt0FL
            // 
            this.txt0FL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt0FL.EditValue = "0.000";
            this.txt0FL.Location = new System.Drawing.Point(670, 27);
            this.txt0FL.Name = "txt0FL";
            this.txt0FL.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt0FL.Properties.Appearance.Options.UseFont = true;
            this.txt0FL.Properties.Appearance.Options.UseTextOptions = true;
            this.txt0FL.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txt0FL.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txt0FL.Properties.Mask.EditMask = "#############0.000";
            this.txt0FL.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt0FL.Properties.MaxLength = 20;
            this.txt0FL.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt0FL.Size = new System.Drawing.Size(91, 22);
            this.txt0FL.TabIndex = 22;
            this.txt0FL.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel7.ColumnCount = 6;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.0566F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.9434F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 103F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 176F));
            this.tableLayoutPanel7.Controls.Add(this.txtDDG, 5, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtQYG, 3, 0);
            this.tableLayoutPanel7.Controls.Add(this.label34, 4, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtYHZH, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.label32, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.label33, 2, 0);
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 25);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(893, 26);
            this.tableLayoutPanel7.TabIndex = 12;
            // 
            // txtDDG
            // 
            this.txtDDG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDDG.Location = new System.Drawing.Point(718, 4);
            this.txtDDG.MaxLength = 40;
            this.txtDDG.Name = "txtDDG";
            this.txtDDG.Size = new System.Drawing.Size(171, 21);
            this.txtDDG.TabIndex = 14;
            // 
            // txtQYG
            // 
            this.txtQYG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQYG.Location = new System.Drawing.Point(572, 4);
            this.txtQYG.MaxLength = 30;
            this.txtQYG.Name = "txtQYG";
            this.txtQYG.Size = new System.Drawing.Size(85, 21);
            this.txtQYG.TabIndex = 13;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label34.Location = new System.Drawing.Point(664, 1);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(47, 24);
            this.label34.TabIndex = 16;
            this.label34.Text = "到达港";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtYHZH
            // 
            this.txtYHZH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtYHZH.Location = new System.Drawing.Point(139, 4);
            this.txtYHZH.MaxLength = 30;
            this.txtYHZH.Name = "txtYHZH";
            this.txtYHZH.Size = new System.Drawing.Size(322, 21);
            this.txtYHZH.TabIndex = 12;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label32.Location = new System.Drawing.Point(4, 1);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(128, 24);
            this.label32.TabIndex = 0;
            this.label32.Text = "银行帐号";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label33.Location = new System.Drawing.Point(468, 1);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(97, 24);
            this.label33.TabIndex = 15;
            this.label33.Text = "起运港";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel8.ColumnCount = 10;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 47.53086F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.46914F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 65F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 86F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 129F));
            this.tableLayoutPanel8.Controls.Add(this.label1, 2, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtZLXJ, 5, 0);
            this.tableLayoutPanel8.Controls.Add(this.label38, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtJSXJ, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtTJXJ, 6, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtJKFS, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtJEXJ, 9, 0);
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 161);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(893, 29);
            this.tableLayoutPanel8.TabIndex = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(173, 1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 27);
            this.label1.TabIndex = 25;
            this.label1.Text = "小计：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtZLXJ
            // 
            this.txtZLXJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZLXJ.EditValue = "";
            this.txtZLXJ.Location = new System.Drawing.Point(384, 4);
            this.txtZLXJ.Name = "txtZLXJ";
            this.txtZLXJ.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtZLXJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZLXJ.Properties.Appearance.Options.UseBackColor = true;
            this.txtZLXJ.Properties.Appearance.Options.UseFont = true;
            this.txtZLXJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtZLXJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtZLXJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtZLXJ.Properties.Mask.EditMask = "#############0.00";
            this.txtZLXJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtZLXJ.Properties.MaxLength = 20;
            this.txtZLXJ.Properties.ReadOnly = true;
            this.txtZLXJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtZLXJ.Size = new System.Drawing.Size(80, 22);
            this.txtZLXJ.TabIndex = 133;
            this.txtZLXJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label38.Location = new System.Drawing.Point(4, 1);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(73, 27);
            this.label38.TabIndex = 0;
            this.label38.Text = "缴款方式：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtJSXJ
            // 
            this.txtJSXJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJSXJ.EditValue = "";
            this.txtJSXJ.Location = new System.Drawing.Point(257, 4);
            this.txtJSXJ.Name = "txtJSXJ";
            this.txtJSXJ.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtJSXJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJSXJ.Properties.Appearance.Options.UseBackColor = true;
            this.txtJSXJ.Properties.Appearance.Options.UseFont = true;
            this.txtJSXJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtJSXJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtJSXJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtJSXJ.Properties.ReadOnly = true;
            this.txtJSXJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtJSXJ.Size = new System.Drawing.Size(59, 22);
            this.txtJSXJ.TabIndex = 132;
            this.txtJSXJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtTJXJ
            // 
            this.txtTJXJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTJXJ.EditValue = "";
            this.txtTJXJ.Location = new System.Drawing.Point(471, 4);
            this.txtTJXJ.Name = "txtTJXJ";
            this.txtTJXJ.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtTJXJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTJXJ.Properties.Appearance.Options.UseBackColor = true;
            this.txtTJXJ.Properties.Appearance.Options.UseFont = true;
            this.txtTJXJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtTJXJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtTJXJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtTJXJ.Properties.Mask.EditMask = "#############0.00";
            this.txtTJXJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTJXJ.Properties.MaxLength = 20;
            this.txtTJXJ.Properties.ReadOnly = true;
            this.txtTJXJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTJXJ.Size = new System.Drawing.Size(94, 22);
            this.txtTJXJ.TabIndex = 134;
            this.txtTJXJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtJKFS
            // 
            this.txtJKFS.EditValue = "现金";
            this.txtJKFS.Location = new System.Drawing.Point(84, 4);
            this.txtJKFS.Name = "txtJKFS";
            this.txtJKFS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJKFS.Properties.Items.AddRange(new object[] {
            "现金",
            "转帐",
            "其他"});
            this.txtJKFS.Size = new System.Drawing.Size(82, 21);
            this.txtJKFS.TabIndex = 70;
            // 
            // txtJEXJ
            // 
            this.txtJEXJ.EditValue = "";
            this.txtJEXJ.Location = new System.Drawing.Point(765, 4);
            this.txtJEXJ.Name = "txtJEXJ";
            this.txtJEXJ.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtJEXJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtJEXJ.Properties.Appearance.Options.UseBackColor = true;
            this.txtJEXJ.Properties.Appearance.Options.UseFont = true;
            this.txtJEXJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtJEXJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtJEXJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtJEXJ.Properties.Mask.EditMask = "#############0.00";
            this.txtJEXJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtJEXJ.Properties.MaxLength = 20;
            this.txtJEXJ.Properties.ReadOnly = true;
            this.txtJEXJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtJEXJ.Size = new System.Drawing.Size(117, 22);
            this.txtJEXJ.TabIndex = 135;
            this.txtJEXJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel4.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel4.ColumnCount = 8;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 168F));
            this.tableLayoutPanel4.Controls.Add(this.txtGZF, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtHGF, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtCYF, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.label39, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.label41, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.label30, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtCWDLF, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtHWDLF, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtLWF, 5, 2);
            this.tableLayoutPanel4.Controls.Add(this.txtFWSFXJ, 7, 3);
            this.tableLayoutPanel4.Controls.Add(this.label25, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label40, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.label42, 4, 2);
            this.tableLayoutPanel4.Controls.Add(this.label48, 6, 3);
            this.tableLayoutPanel4.Controls.Add(this.label47, 6, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtDFFYXJ, 7, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtDFJE1, 5, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtDFXM1, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtBXF, 3, 1);
            this.tableLayoutPanel4.Controls.Add(this.label45, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.label43, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtZZF, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.txtFWJE1, 5, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtFWXM1, 4, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtKZF, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.label46, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtBZF, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.label44, 0, 3);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 189);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 4;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(889, 108);
            this.tableLayoutPanel4.TabIndex = 71;
            // 
            // txtGZF
            // 
            this.txtGZF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGZF.EditValue = "";
            this.txtGZF.Location = new System.Drawing.Point(529, 4);
            this.txtGZF.Name = "txtGZF";
            this.txtGZF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtGZF.Properties.Appearance.Options.UseFont = true;
            this.txtGZF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtGZF.Properties.Mask.EditMask = "#############0.00";
            this.txtGZF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtGZF.Properties.MaxLength = 20;
            this.txtGZF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGZF.Size = new System.Drawing.Size(104, 22);
            this.txtGZF.TabIndex = 73;
            this.txtGZF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtHGF
            // 
            this.txtHGF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHGF.EditValue = "";
            this.txtHGF.Location = new System.Drawing.Point(317, 4);
            this.txtHGF.Name = "txtHGF";
            this.txtHGF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHGF.Properties.Appearance.Options.UseFont = true;
            this.txtHGF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtHGF.Properties.Mask.EditMask = "#############0.00";
            this.txtHGF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtHGF.Properties.MaxLength = 20;
            this.txtHGF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHGF.Size = new System.Drawing.Size(104, 22);
            this.txtHGF.TabIndex = 72;
            this.txtHGF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtCYF
            // 
            this.txtCYF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCYF.EditValue = "";
            this.txtCYF.Location = new System.Drawing.Point(105, 4);
            this.txtCYF.Name = "txtCYF";
            this.txtCYF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCYF.Properties.Appearance.Options.UseFont = true;
            this.txtCYF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCYF.Properties.Mask.EditMask = "#############0.00";
            this.txtCYF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCYF.Properties.MaxLength = 20;
            this.txtCYF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCYF.Size = new System.Drawing.Size(104, 22);
            this.txtCYF.TabIndex = 71;
            this.txtCYF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label39.Location = new System.Drawing.Point(216, 1);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(94, 26);
            this.label39.TabIndex = 16;
            this.label39.Text = "货港费：";
            this.label39.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label41.Location = new System.Drawing.Point(428, 1);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(94, 26);
            this.label41.TabIndex = 18;
            this.label41.Text = "港杂费：";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label30.Location = new System.Drawing.Point(4, 1);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(94, 26);
            this.label30.TabIndex = 15;
            this.label30.Text = "船运费：";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtCWDLF
            // 
            this.txtCWDLF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCWDLF.EditValue = "";
            this.txtCWDLF.Location = new System.Drawing.Point(105, 57);
            this.txtCWDLF.Name = "txtCWDLF";
            this.txtCWDLF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCWDLF.Properties.Appearance.Options.UseFont = true;
            this.txtCWDLF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtCWDLF.Properties.Mask.EditMask = "#############0.00";
            this.txtCWDLF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCWDLF.Properties.MaxLength = 20;
            this.txtCWDLF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCWDLF.Size = new System.Drawing.Size(104, 22);
            this.txtCWDLF.TabIndex = 78;
            this.txtCWDLF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtHWDLF
            // 
            this.txtHWDLF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHWDLF.EditValue = "";
            this.txtHWDLF.Location = new System.Drawing.Point(317, 57);
            this.txtHWDLF.Name = "txtHWDLF";
            this.txtHWDLF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHWDLF.Properties.Appearance.Options.UseFont = true;
            this.txtHWDLF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtHWDLF.Properties.Mask.EditMask = "#############0.00";
            this.txtHWDLF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtHWDLF.Properties.MaxLength = 20;
            this.txtHWDLF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtHWDLF.Size = new System.Drawing.Size(104, 22);
            this.txtHWDLF.TabIndex = 79;
            this.txtHWDLF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtLWF
            // 
            this.txtLWF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLWF.EditValue = "";
            this.txtLWF.Location = new System.Drawing.Point(529, 57);
            this.txtLWF.Name = "txtLWF";
            this.txtLWF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLWF.Properties.Appearance.Options.UseFont = true;
            this.txtLWF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtLWF.Properties.Mask.EditMask = "#############0.00";
            this.txtLWF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtLWF.Properties.MaxLength = 20;
            this.txtLWF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLWF.Size = new System.Drawing.Size(104, 22);
            this.txtLWF.TabIndex = 80;
            this.txtLWF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtFWSFXJ
            // 
            this.txtFWSFXJ.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtFWSFXJ.EditValue = "";
            this.txtFWSFXJ.Location = new System.Drawing.Point(741, 84);
            this.txtFWSFXJ.Name = "txtFWSFXJ";
            this.txtFWSFXJ.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtFWSFXJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFWSFXJ.Properties.Appearance.Options.UseBackColor = true;
            this.txtFWSFXJ.Properties.Appearance.Options.UseFont = true;
            this.txtFWSFXJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtFWSFXJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtFWSFXJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtFWSFXJ.Properties.Mask.EditMask = "#############0.00";
            this.txtFWSFXJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFWSFXJ.Properties.MaxLength = 20;
            this.txtFWSFXJ.Properties.ReadOnly = true;
            this.txtFWSFXJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFWSFXJ.Size = new System.Drawing.Size(148, 22);
            this.txtFWSFXJ.TabIndex = 85;
            this.txtFWSFXJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label25.Location = new System.Drawing.Point(4, 54);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(94, 26);
            this.label25.TabIndex = 16;
            this.label25.Text = "船物代理：";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label40.Location = new System.Drawing.Point(216, 54);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(94, 26);
            this.label40.TabIndex = 17;
            this.label40.Text = "货物代理：";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label42.Location = new System.Drawing.Point(428, 54);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(94, 26);
            this.label42.TabIndex = 19;
            this.label42.Text = "劳务费：";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label48.Location = new System.Drawing.Point(640, 81);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(94, 26);
            this.label48.TabIndex = 25;
            this.label48.Text = "小计：";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.Location = new System.Drawing.Point(640, 28);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(94, 25);
            this.label47.TabIndex = 24;
            this.label47.Text = "小计：";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDFFYXJ
            // 
            this.txtDFFYXJ.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDFFYXJ.EditValue = "";
            this.txtDFFYXJ.Location = new System.Drawing.Point(741, 31);
            this.txtDFFYXJ.Name = "txtDFFYXJ";
            this.txtDFFYXJ.Properties.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            this.txtDFFYXJ.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDFFYXJ.Properties.Appearance.Options.UseBackColor = true;
            this.txtDFFYXJ.Properties.Appearance.Options.UseFont = true;
            this.txtDFFYXJ.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDFFYXJ.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDFFYXJ.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDFFYXJ.Properties.Mask.EditMask = "#############0.00";
            this.txtDFFYXJ.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDFFYXJ.Properties.MaxLength = 20;
            this.txtDFFYXJ.Properties.ReadOnly = true;
            this.txtDFFYXJ.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDFFYXJ.Size = new System.Drawing.Size(148, 22);
            this.txtDFFYXJ.TabIndex = 77;
            this.txtDFFYXJ.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtDFJE1
            // 
            this.txtDFJE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDFJE1.EditValue = "";
            this.txtDFJE1.Location = new System.Drawing.Point(529, 31);
            this.txtDFJE1.Name = "txtDFJE1";
            this.txtDFJE1.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDFJE1.Properties.Appearance.Options.UseFont = true;
            this.txtDFJE1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtDFJE1.Properties.Mask.EditMask = "#############0.00";
            this.txtDFJE1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDFJE1.Properties.MaxLength = 20;
            this.txtDFJE1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDFJE1.Size = new System.Drawing.Size(104, 22);
            this.txtDFJE1.TabIndex = 77;
            this.txtDFJE1.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtDFXM1
            // 
            this.txtDFXM1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDFXM1.Location = new System.Drawing.Point(428, 31);
            this.txtDFXM1.MaxLength = 10;
            this.txtDFXM1.Name = "txtDFXM1";
            this.txtDFXM1.Size = new System.Drawing.Size(94, 21);
            this.txtDFXM1.TabIndex = 76;
            // 
            // txtBXF
            // 
            this.txtBXF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBXF.EditValue = "";
            this.txtBXF.Location = new System.Drawing.Point(317, 31);
            this.txtBXF.Name = "txtBXF";
            this.txtBXF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBXF.Properties.Appearance.Options.UseFont = true;
            this.txtBXF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtBXF.Properties.Mask.EditMask = "#############0.00";
            this.txtBXF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBXF.Properties.MaxLength = 20;
            this.txtBXF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBXF.Size = new System.Drawing.Size(104, 22);
            this.txtBXF.TabIndex = 75;
            this.txtBXF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.Location = new System.Drawing.Point(216, 28);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(94, 25);
            this.label45.TabIndex = 22;
            this.label45.Text = "保险费：";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label43.Location = new System.Drawing.Point(4, 28);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(94, 25);
            this.label43.TabIndex = 20;
            this.label43.Text = "中转费：";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtZZF
            // 
            this.txtZZF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZZF.EditValue = "";
            this.txtZZF.Location = new System.Drawing.Point(105, 31);
            this.txtZZF.Name = "txtZZF";
            this.txtZZF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtZZF.Properties.Appearance.Options.UseFont = true;
            this.txtZZF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtZZF.Properties.Mask.EditMask = "#############0.00";
            this.txtZZF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtZZF.Properties.MaxLength = 20;
            this.txtZZF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtZZF.Size = new System.Drawing.Size(104, 22);
            this.txtZZF.TabIndex = 74;
            this.txtZZF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtFWJE1
            // 
            this.txtFWJE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFWJE1.EditValue = "";
            this.txtFWJE1.Location = new System.Drawing.Point(529, 84);
            this.txtFWJE1.Name = "txtFWJE1";
            this.txtFWJE1.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFWJE1.Properties.Appearance.Options.UseFont = true;
            this.txtFWJE1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtFWJE1.Properties.Mask.EditMask = "#############0.00";
            this.txtFWJE1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtFWJE1.Properties.MaxLength = 20;
            this.txtFWJE1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFWJE1.Size = new System.Drawing.Size(104, 22);
            this.txtFWJE1.TabIndex = 84;
            this.txtFWJE1.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // txtFWXM1
            // 
            this.txtFWXM1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFWXM1.Location = new System.Drawing.Point(428, 84);
            this.txtFWXM1.MaxLength = 10;
            this.txtFWXM1.Name = "txtFWXM1";
            this.txtFWXM1.Size = new System.Drawing.Size(94, 21);
            this.txtFWXM1.TabIndex = 83;
            // 
            // txtKZF
            // 
            this.txtKZF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtKZF.EditValue = "";
            this.txtKZF.Location = new System.Drawing.Point(317, 84);
            this.txtKZF.Name = "txtKZF";
            this.txtKZF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKZF.Properties.Appearance.Options.UseFont = true;
            this.txtKZF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtKZF.Properties.Mask.EditMask = "#############0.00";
            this.txtKZF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtKZF.Properties.MaxLength = 20;
            this.txtKZF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtKZF.Size = new System.Drawing.Size(104, 22);
            this.txtKZF.TabIndex = 82;
            this.txtKZF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label46.Location = new System.Drawing.Point(216, 81);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(94, 26);
            this.label46.TabIndex = 23;
            this.label46.Text = "捆扎费：";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtBZF
            // 
            this.txtBZF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBZF.EditValue = "";
            this.txtBZF.Location = new System.Drawing.Point(105, 84);
            this.txtBZF.Name = "txtBZF";
            this.txtBZF.Properties.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBZF.Properties.Appearance.Options.UseFont = true;
            this.txtBZF.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.txtBZF.Properties.Mask.EditMask = "#############0.00";
            this.txtBZF.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtBZF.Properties.MaxLength = 20;
            this.txtBZF.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBZF.Size = new System.Drawing.Size(104, 22);
            this.txtBZF.TabIndex = 81;
            this.txtBZF.EditValueChanged += new System.EventHandler(this.TextBox_TextChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label44.Location = new System.Drawing.Point(4, 81);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(94, 26);
            this.label44.TabIndex = 21;
            this.label44.Text = "包装费：";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 29.04564F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70.95436F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 323F));
            this.tableLayoutPanel3.Controls.Add(this.txtCM, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.label18, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label16, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtHC, 3, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(893, 26);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // txtCM
            // 
            this.txtCM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCM.Location = new System.Drawing.Point(139, 4);
            this.txtCM.MaxLength = 40;
            this.txtCM.Name = "txtCM";
            this.txtCM.Size = new System.Drawing.Size(322, 21);
            this.txtCM.TabIndex = 10;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label18.Location = new System.Drawing.Point(468, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 42);
            this.label18.TabIndex = 12;
            this.label18.Text = "航次";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label16.Location = new System.Drawing.Point(4, 1);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(128, 42);
            this.label16.TabIndex = 0;
            this.label16.Text = "船名";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtHC
            // 
            this.txtHC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHC.Location = new System.Drawing.Point(571, 4);
            this.txtHC.MaxLength = 30;
            this.txtHC.Name = "txtHC";
            this.txtHC.Size = new System.Drawing.Size(318, 21);
            this.txtHC.TabIndex = 11;
            // 
            // InvoiceAmountText
            // 
            this.InvoiceAmountText.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceAmountText.Location = new System.Drawing.Point(741, 300);
            this.InvoiceAmountText.Name = "txtFPJE";
            this.InvoiceAmountText.ReadOnly = true;
            this.InvoiceAmountText.Size = new System.Drawing.Size(149, 21);
            this.InvoiceAmountText.TabIndex = 91;
            this.InvoiceAmountText.Text = "0.00";
            this.InvoiceAmountText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // InvoiceAmountUpperText
            // 
            this.InvoiceAmountUpperText.BackColor = System.Drawing.Color.LightSkyBlue;
            this.InvoiceAmountUpperText.Location = new System.Drawing.Point(102, 300);
            this.InvoiceAmountUpperText.Name = "txtUPFPJE";
            this.InvoiceAmountUpperText.ReadOnly = true;
            this.InvoiceAmountUpperText.Size = new System.Drawing.Size(280, 21);
            this.InvoiceAmountUpperText.TabIndex = 90;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(631, 304);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(89, 12);
            this.label28.TabIndex = 19;
            this.label28.Text = "金额（小写）：";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(4, 304);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 12);
            this.label27.TabIndex = 20;
            this.label27.Text = "金额（大写）：";
            // 
            // WaterTransportInvoiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "UcSLYSFWYJS";
            this.Size = new System.Drawing.Size(893, 324);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt2FL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1FL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2TJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1TJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2ZL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1ZL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt2JS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt1JS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0ZL.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0TJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0JE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt0FL.Properties)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtZLXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJSXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTJXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJKFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJEXJ.Properties)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGZF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHGF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCYF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCWDLF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHWDLF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLWF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFWSFXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDFFYXJ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDFJE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBXF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZZF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFWJE1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKZF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBZF.Properties)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Cargo grid. Its column order (FHFH, HWMC, JS, BZ, ZL, TJ, DJ, FL, JE) is the same order
        /// GetPrintData uses for items 36 to 44 on row 0.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        /// <summary>
        /// The grade boxes are plain TextBoxes with no handler. Grade is required on a checked line
        /// and is printed, but it plays no part in any amount.
        /// </summary>
        private System.Windows.Forms.TextBox txt2DJ;
        private System.Windows.Forms.TextBox txt1DJ;
        private System.Windows.Forms.TextBox txt0DJ;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txt2HWMC;
        private System.Windows.Forms.TextBox txt2BZ;
        private System.Windows.Forms.TextBox txt1HWMC;
        private System.Windows.Forms.TextBox txt1BZ;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txt0HWMC;
        private System.Windows.Forms.TextBox txt0FHFH;
        private System.Windows.Forms.TextBox txt0BZ;
        private System.Windows.Forms.TextBox txt1FHFH;
        private System.Windows.Forms.TextBox txt2FHFH;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.TextBox txtDDG;
        private System.Windows.Forms.TextBox txtQYG;
        private System.Windows.Forms.Label label34;
        /// <summary>
        /// Bank account, printed as item 24. Like the ports (items 25 and 26), it is free text with
        /// no check.
        /// </summary>
        private System.Windows.Forms.TextBox txtYHZH;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// Holds the payment method and the piece, weight, volume and amount subtotals.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label label38;
        /// <summary>
        /// Fee grid: port fees in rows 0 and 1 with their subtotal, and service fees in rows 2 and
        /// 3 with theirs.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        /// <summary>
        /// Ship name, printed as item 19. Like the voyage (item 20), it has no check or
        /// computation.
        /// </summary>
        private System.Windows.Forms.TextBox txtCM;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtHC;
        /// <summary>
        /// This control's designer Name is "txtFPJE", so a lookup by name finds it under that name,
        /// not under the field name.
        /// </summary>
        public System.Windows.Forms.TextBox InvoiceAmountText;
        /// <summary>
        /// Its designer Name is "txtUPFPJE". It holds the uppercase text written at the end of
        /// TextBox_TextChanged.
        /// </summary>
        public System.Windows.Forms.TextBox InvoiceAmountUpperText;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.TextEdit txt2JS;
        private DevExpress.XtraEditors.TextEdit txt1JS;
        /// <summary>
        /// Row 0's piece count starts at "0" and has no mask, so any text can be typed. Text that
        /// is not a number makes the piece subtotal keep its old value.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt0JS;
        private DevExpress.XtraEditors.TextEdit txt2ZL;
        private DevExpress.XtraEditors.TextEdit txt1ZL;
        private DevExpress.XtraEditors.TextEdit txt0ZL;
        private DevExpress.XtraEditors.TextEdit txt2TJ;
        private DevExpress.XtraEditors.TextEdit txt1TJ;
        private DevExpress.XtraEditors.TextEdit txt0TJ;
        private DevExpress.XtraEditors.TextEdit txtJEXJ;
        private DevExpress.XtraEditors.TextEdit txtZLXJ;
        /// <summary>
        /// Payment-method combo with 现金, 转帐 and 其他, starting at 现金. Its text is print item 91, and
        /// it runs no computation.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit txtJKFS;
        private DevExpress.XtraEditors.TextEdit txtJSXJ;
        private DevExpress.XtraEditors.TextEdit txtFWSFXJ;
        private DevExpress.XtraEditors.TextEdit txtFWJE1;
        private DevExpress.XtraEditors.TextEdit txtKZF;
        private DevExpress.XtraEditors.TextEdit txtBZF;
        private DevExpress.XtraEditors.TextEdit txtLWF;
        private DevExpress.XtraEditors.TextEdit txtHWDLF;
        private DevExpress.XtraEditors.TextEdit txtCWDLF;
        private DevExpress.XtraEditors.TextEdit txtDFFYXJ;
        private DevExpress.XtraEditors.TextEdit txtDFJE1;
        private DevExpress.XtraEditors.TextEdit txtBXF;
        private DevExpress.XtraEditors.TextEdit txtZZF;
        private DevExpress.XtraEditors.TextEdit txtGZF;
        private DevExpress.XtraEditors.TextEdit txtHGF;
        private DevExpress.XtraEditors.TextEdit txtCYF;
        private DevExpress.XtraEditors.TextEdit txtTJXJ;
        private DevExpress.XtraEditors.TextEdit txt2FL;
        private DevExpress.XtraEditors.TextEdit txt1FL;
        /// <summary>
        /// Rate boxes take three decimals. A line's amount is its weight times its rate.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt0FL;
        private System.Windows.Forms.TextBox txtFWXM1;
        private System.Windows.Forms.TextBox txtDFXM1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt2JE;
        private DevExpress.XtraEditors.TextEdit txt1JE;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// Read-only, like txt1JE and txt2JE. The amount starts at "0.00" and changes only through
        /// TextBox_TextChanged.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt0JE;
    }
}
