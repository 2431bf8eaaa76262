using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.FPManagement;
using Xunit;
using FPM = PeldaLin.GARVODOR.FPManagement.FPManagement;

namespace Enterprise.Tests.FPManagement
{
    [Collection("Database")]
    public class FPManagementTests
    {
        const string Kjmc = "辽宁省仓储业统一发票";

        // The registered taxpayer may issue 仓储业 invoices (7/09, detail control UcCCY, kind 21001, limit 10000) and
        // holds the numbers 00001001-00001100 of code 221010900001 (synced through 1002).
        static void Seed()
        {
            Workbench.LoggedIn();
            PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentOperatorName = "管理员"; // as Login and the start path set them
            InvoiceStockTests.SyncStock();
        }

        static Control C(Control form, string name) { return FPM.GetControlByName(form.Controls, name); }

        // Opens 发票开具 (1001); work gets the list, each frmBase goes to invoice, message boxes are answered
        // and their texts returned, a preview goes to preview.
        static List<string> Open(Action<frmFPGL> work, Action<frmBase> invoice, Action<frmFPPrintPreview> preview = null)
        {
            List<string> shown = new List<string>();
            Workbench.Open("1001", f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is frmFPGL) { work((frmFPGL)f); f.Close(); }
                else if (f is frmBase) { invoice((frmBase)f); f.Close(); }
                else if (f is frmFPPrintPreview) { preview((frmFPPrintPreview)f); f.Close(); }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.OK; }
                else f.Close();
            });
            return shown;
        }

        // Fills a 仓储业 invoice: payer, payee and one line (quantity × rate gives the amount).
        static void Fill(frmBase f, string qty, string rate)
        {
            C(f, "txtFKFMC").Text = "沈阳某物流有限公司";
            C(f, "txtSKR").Text = "李四";
            C(f, "txt0HM").Text = "钢材";
            C(f, "txt0SFXM").Text = "仓储费";
            C(f, "txt0JLDW").Text = "吨";
            C(f, "txt0YJFSLHJE").Text = qty;
            C(f, "txt0FL").Text = rate;
        }

        static string Spool()
        {
            string spool = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CTAIS_AUX_PRINTER", spool);
            return spool;
        }

        // An issued invoice (1001): 10 × the rate for 沈阳某物流有限公司, printed.
        internal static void Issue(string rate)
        {
            Spool();
            Open(l => Workbench.Field<Button>(l, "btnKJ").PerformClick(), f =>
            {
                Fill(f, "10", rate);
                Workbench.Field<Button>(f, "btnPrint").PerformClick();
            });
        }

        // Job 1: the first number of the stock is taken, header, title and detail rows are saved together,
        // the amount goes to the printer with its capitals.
        [Fact]
        public void IssuedInvoiceIsSavedWithTheNextNumberAndPrinted()
        {
            Seed();
            string spool = Spool();
            List<string> shown = Open(l => Workbench.Click(l, "btnKJ_Click"), f =>
            {
                Fill(f, "12.5", "3.20");
                Assert.Equal("肆拾元整", C(f, "txtUPFPJE").Text);
                Workbench.Click(f, "btnPrint_Click");
            });
            Assert.Empty(shown);
            Assert.Equal("00001001 40 0 沈阳某物流有限公司 李四 1 1", Workbench.Scalar("select FPHM||' '||KPJE||' '||CZBZ||' '||FKFMC||' '||SKR||' '||(select count(*) from GARVODOR_FP_NORMAL_TITLE t where t.FPKPID=k.ID)||' '||(select count(*) from GARVODOR_FP_CCY_CONTEXT c where c.FPKPID=k.ID and c.JE='40.00') from GARVODOR_FP_KP k"));
            string printed = File.ReadAllText(spool);
            Assert.Contains("PrinterSetup 931 1910 1", printed);
            Assert.Contains("肆拾元整", printed);
            Assert.Contains("00001001", printed);
            File.Delete(spool);
        }

        // Job 2: an issued invoice is viewed, then reversed: a new invoice with the next number, the amount
        // negated, CZBZ 1 and the reason naming the original.
        [Fact]
        public void ReversalSavesANegatedInvoiceWithItsReason()
        {
            Seed();
            Issue("10");
            string spool = Spool();
            string viewed = null;
            List<string> shown = Open(l =>
            {
                Workbench.Click(l, "btnCK_Click");
                Workbench.Click(l, "btnCZ_Click");
            }, f =>
            {
                if (Workbench.Field<FPBillType>(f, "type") == FPBillType.Query)
                {
                    viewed = C(f, "txtFPHM").Text + " " + C(f, "txtFKFMC").Text + " " + C(f, "txt0JE").Text;
                    return;
                }
                Assert.Equal("-100.00 负壹佰元整", C(f, "txtFPJE").Text + " " + C(f, "txtUPFPJE").Text);
                Workbench.Field<DevExpress.XtraEditors.MemoEdit>(f, "txtCZYY").Text = "开票有误";
                Workbench.Click(f, "btnPrint_Click");
            });
            Assert.Empty(shown);
            Assert.Equal("00001001 沈阳某物流有限公司 100.00", viewed);
            Assert.Equal("00001002 -100 1 原发票代码:221010900001,号码:00001001,原因:开票有误", Workbench.Scalar("select FPHM||' '||KPJE||' '||CZBZ||' '||CZYY from GARVODOR_FP_KP where FPHM='00001002'"));
            Assert.Equal("-100.00", Workbench.Scalar("select JE from GARVODOR_FP_CCY_CONTEXT where FPKPID=(select ID from GARVODOR_FP_KP where FPHM='00001002')"));
            Assert.Equal("1", Workbench.Scalar("select CZBZ from GARVODOR_FP_KP where FPHM='00001001'"));
            // The original records the amount reversed, so none of it is open to reversal again.
            Assert.Equal("100", Workbench.Scalar("select YCZJE from GARVODOR_FP_KP where FPHM='00001001'"));
            File.Delete(spool);
        }

        // A reversal needs its reason: without one the message is shown and nothing is saved or changed.
        [Fact]
        public void ReversalWithoutReasonIsRefused()
        {
            Seed();
            Issue("10");
            List<string> shown = Open(l => Workbench.Click(l, "btnCZ_Click"), f =>
            {
                Workbench.Field<DevExpress.XtraEditors.MemoEdit>(f, "txtCZYY").Text = "  ";
                Workbench.Click(f, "btnPrint_Click");
            });
            Assert.Single(shown);
            Assert.Contains("冲帐原因必须填写", shown[0]);
            Assert.Equal("1 0", Workbench.Scalar("select count(*)||' '||CZBZ from GARVODOR_FP_KP"));
        }

        // Job 7: the preview of an issued invoice draws it on the common invoice report.
        [Fact]
        public void PreviewOfAnIssuedInvoiceDrawsItsContent()
        {
            Seed();
            Issue("10");
            int pages = 0;
            string content = null;
            List<string> shown = Open(l => Workbench.Click(l, "btnCK_Click"), f => Workbench.Click(f, "btnPreview_Click"), p =>
            {
                pages = p.Report.PrintingSystem.Pages.Length;
                content = Workbench.Field<string>(p.Report, "xmlDYNR");
            });
            Assert.Empty(shown);
            Assert.True(pages > 0);
            Assert.Contains("<DYNRXM XMXH='014' ZHXH='1'>00001001</DYNRXM>", content);
            Assert.Contains("沈阳某物流有限公司", content);
        }

        // A second line with quantity and rate but no goods name counts in the total, so it is refused like an
        // incomplete line instead of being left out of the saved lines.
        [Fact]
        public void LineWithAnAmountButNoGoodsNameIsRefused()
        {
            Seed();
            Spool();
            List<string> shown = Open(l => Workbench.Click(l, "btnKJ_Click"), f =>
            {
                Fill(f, "10", "10");
                C(f, "txt1YJFSLHJE").Text = "5";
                C(f, "txt1FL").Text = "2";
                Assert.Equal("110.00", C(f, "txtFPJE").Text);
                Workbench.Click(f, "btnPrint_Click");
            });
            Assert.Single(shown);
            Assert.Contains("该项不能为空", shown[0]);
            Assert.Equal("0", Workbench.Scalar("select count(*) from GARVODOR_FP_KP"));
        }

        // The amount check: over the type's limit or not above zero is refused with its message and nothing
        // is saved; a test print prints placeholders for the payee and saves nothing.
        [Fact]
        public void AmountOverLimitOrZeroIsRefusedAndTestPrintSavesNothing()
        {
            Seed();
            string spool = Spool();
            List<string> shown = Open(l => Workbench.Click(l, "btnKJ_Click"), f =>
            {
                Fill(f, "1000", "10.01");
                Workbench.Click(f, "btnPrint_Click");
                Fill(f, "0", "5");
                Workbench.Click(f, "btnPrint_Click");
                Fill(f, "2", "5");
                Workbench.Click(f, "btnPrintTest_Click");
            });
            Assert.Equal(2, shown.Count);
            Assert.Contains("发票金额不能大于可开具的最大金额", shown[0]);
            Assert.Contains("10000", shown[0]);
            Assert.Contains("发票金额必须大于零", shown[1]);
            Assert.Equal("0", Workbench.Scalar("select count(*) from GARVODOR_FP_KP"));
            string printed = File.ReadAllText(spool);
            Assert.Contains("壹拾元整", printed);
            Assert.DoesNotContain(PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentKJYWRMC, printed);
            File.Delete(spool);
        }

        // A test print refused for a missing payer leaves the form issuing for real: once the payer is entered,
        // the print saves the invoice.
        [Fact]
        public void PrintAfterARefusedTestPrintSavesTheInvoice()
        {
            Seed();
            string spool = Spool();
            List<string> shown = Open(l => Workbench.Click(l, "btnKJ_Click"), f =>
            {
                Fill(f, "2", "5");
                C(f, "txtFKFMC").Text = "";
                Workbench.Click(f, "btnPrintTest_Click");
                C(f, "txtFKFMC").Text = "沈阳某物流有限公司";
                Workbench.Click(f, "btnPrint_Click");
            });
            Assert.Single(shown);
            Assert.Contains("付款单位", shown[0]);
            Assert.Equal("00001001 10 沈阳某物流有限公司", Workbench.Scalar("select FPHM||' '||KPJE||' '||FKFMC from GARVODOR_FP_KP"));
            File.Delete(spool);
        }

        // A 销售不动产 invoice (9/04) whose amount is typed while its area is still zero takes that amount as its total.
        [Fact]
        public void RealEstateAmountTypedWithNoAreaIsTheTotal()
        {
            Seed();
            string total = null;
            Workbench.Open("1001", f =>
            {
                if (f is frmFPGL)
                {
                    DataGridView g = Workbench.Field<DataGridView>(f, "gridHYMX");
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["FPHY_DM"].Value.ToString() == "9").Cells[0];
                    Workbench.Click(f, "btnKJ_Click");
                }
                else if (f is frmBaseXB)
                {
                    RealEstateSaleInvoiceControl uc = Workbench.Field<RealEstateSaleInvoiceControl>(f, "ucBase");
                    uc.txtJE.Focus();
                    uc.txtJE.Text = "8000";
                    total = uc.InvoiceAmountBox.Text + " " + uc.AmountInWordsBox.Text;
                }
                f.Close();
            });
            Assert.Equal("8000 捌仟元整", total);
        }

        // The capitals printed on every invoice: zeros inside, jiao without fen, fen without jiao, negatives, an empty 万 group.
        [Theory]
        [InlineData("1005.30", "壹仟零伍元叁角整")]
        [InlineData("100000.07", "壹拾万元零柒分")]
        [InlineData("-40", "负肆拾元整")]
        [InlineData("100000001", "壹亿零壹元整")]
        public void AmountInCapitals(string amount, string capitals)
        {
            Assert.Equal(capitals, DecimalToUpper.ToUpper(decimal.Parse(amount)));
        }
    }
}
