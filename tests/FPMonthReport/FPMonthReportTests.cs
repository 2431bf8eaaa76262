/*
 * Drives form 1031 through the helpers of S (Open, Rows, Dir) and checks what it writes to
 * GARVODOR_FP_SGFPYB_KJ and GARVODOR_FP_SGFPYB_QT, and the zip it exports. Each test logs in
 * first. It then edits grid rows by field name and clicks handlers inside the Open callback, while
 * the form is open. Open returns the message texts in the order they were shown. The table
 * assertions run after the callback and compare rows flattened by S.Rows into space-separated
 * text. The shared collection attribute keeps these tests from running in parallel with other
 * database tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using S = Enterprise.Tests.FPServer.FPServerTests;

namespace Enterprise.Tests.FPMonthReport
{
    [Collection("Database")]
    public class FPMonthReportTests
    {
        /// <summary>
        /// Computed once when the class loads, as the yyyyMM of the month before now. The saved
        /// SSNY values and the exported FPYF are expected to carry it.
        /// </summary>
        static readonly string Ssny = DateTime.Now.AddMonths(-1).ToString("yyyyMM");

        // Job 6: last month's report gets an issued range (count and amount from the code's face value) and a
        // scrapped range; it is saved and exported as FPYB_<taxpayer>_<time>.zip holding the report's XML.
        [Fact]
        public void LastMonthsReportIsSavedAndExportedAsZippedXml()
        {
            Workbench.LoggedIn(); // the invoice codes ship with the schema
            // The folder from S.Dir is passed to Open as folder:. The export must leave exactly
            // one zip in it, and the test deletes it at the end.
            string dir = S.Dir();
            List<string> shown = S.Open("1031", f =>
            {
                // A row is added first so that row handle 0 exists before its cells are set, and
                // it is focused as a user would before typing.
                Workbench.Click(f, "btnAddKj_Click");
                GridView kj = Workbench.Field<GridView>(f, "gridView1");
                kj.FocusedRowHandle = 0;
                kj.SetRowCellValue(0, "FPDM", "221010970901");
                kj.SetRowCellValue(0, "FPQH", "00000001");
                // The range is inclusive: 00000001 to 00000050 gives KJFS 50 (50 - 1 + 1). KJJE
                // 500 is 50 invoices times 10, the face value in the name FPMC that is filled from
                // the code.
                kj.SetRowCellValue(0, "FPZH", "00000050");
                Workbench.Click(f, "btnAddQt_Click");
                GridView qt = Workbench.Field<GridView>(f, "gridView2");
                qt.FocusedRowHandle = 0;
                qt.SetRowCellValue(0, "FPDM", "221010970901");
                qt.SetRowCellValue(0, "LX", "报废");
                qt.SetRowCellValue(0, "FPQH", "00000051");
                // The inclusive range 51 to 52 gives a count of 2, expected as FS in the QT row
                // and as FPZFFS in the XML.
                qt.SetRowCellValue(0, "FPZH", "00000052");
                // Save comes before export; the expected message list holds their two success
                // texts in this order.
                Workbench.Click(f, "btnSave_Click");
                Workbench.Click(f, "btnExport_Click");
            }, folder: dir);
            // Exactly two messages are allowed, so any validation message raised by the save would
            // fail this check.
            Assert.Equal(new[] { "保存成功！", "导出本月发票月报数据成功！" }, shown);
            Assert.Equal(Ssny + " 221010970901 定额发票（拾元） 00000001 00000050 50 500", S.Rows("select SSNY,FPDM,FPMC,FPQH,FPZH,KJFS,KJJE from GARVODOR_FP_SGFPYB_KJ"));
            Assert.Equal(Ssny + " 221010970901 报废 00000051 00000052 2", S.Rows("select SSNY,FPDM,LX,FPQH,FPZH,FS from GARVODOR_FP_SGFPYB_QT"));
            // Assert.Single also proves that nothing else was written to the folder.
            string zip = Assert.Single(Directory.GetFiles(dir));
            Assert.StartsWith("FPYB_" + Workbench.Nsrsbh + "_", Path.GetFileName(zip));
            using (ZipFile z = new ZipFile(zip))
            {
                // The zip must hold one entry, named after the zip's own base name with .xml.
                ZipEntry e = z.Cast<ZipEntry>().Single();
                Assert.Equal(Path.GetFileNameWithoutExtension(zip) + ".xml", e.Name);
                // The entry is decoded as GB2312 so the Chinese text reads correctly. Line breaks,
                // tabs and spaces are stripped so the Contains checks below don't depend on the
                // XML's layout.
                string xml = new StreamReader(z.GetInputStream(e), Encoding.GetEncoding("GB2312")).ReadToEnd().Replace("\r", "").Replace("\n", "").Replace("\t", "").Replace(" ", "");
                Assert.Contains("<FPYF>" + Ssny + "</FPYF>", xml);
                Assert.Contains("<FPKJXX><ITEM><XH>1</XH><FPDM>221010970901</FPDM><FPQH>00000001</FPQH><FPZH>00000050</FPZH><FPKJFS>50</FPKJFS><FPKJJE>500</FPKJJE></ITEM></FPKJXX>", xml);
                // The row typed with LX 报废 is expected under FPZFXX with FPZT_DM 02 and a count of
                // 2.
                Assert.Contains("<FPZFXX><ITEM><XH>1</XH><FPDM>221010970901</FPDM><FPQH>00000051</FPQH><FPZH>00000052</FPZH><FPZT_DM>02</FPZT_DM><FPZFFS>2</FPZFFS></ITEM></FPZFXX>", xml);
            }
            // This runs only after every assertion has passed.
            Directory.Delete(dir, true);
        }

        // The code of the stock the bureau allocated (synced through 1002) is named in the report as it is typed.
        [Fact]
        public void CodeOfTheSyncedStockIsNamed()
        {
            Workbench.LoggedIn();
            // SyncStock fills GARVODOR_FP_KC. Its FP_DM is read with Scalar and typed as the code,
            // so that table is expected to hold that one code.
            FPManagement.InvoiceStockTests.SyncStock();
            string code = Workbench.Scalar("select FP_DM from GARVODOR_FP_KC"), name = null;
            S.Open("1031", f =>
            {
                Workbench.Click(f, "btnAddKj_Click");
                GridView kj = Workbench.Field<GridView>(f, "gridView1");
                kj.FocusedRowHandle = 0;
                kj.SetRowCellValue(0, "FPDM", code);
                // FPMC is read right after FPDM is set, so the name is filled in when the code
                // changes, with no save.
                name = kj.GetRowCellValue(0, "FPMC").ToString();
            }, answer: System.Windows.Forms.DialogResult.No);
            Assert.Equal("221010900001 地方税务统一发票", code + " " + name);
        }

        // A range whose end is before its start counts no invoices: the save is refused with its message and nothing is written.
        [Fact]
        public void ReversedRangeIsRefusedAndNothingSaved()
        {
            Workbench.LoggedIn();
            List<string> shown = S.Open("1031", f =>
            {
                Workbench.Click(f, "btnAddKj_Click");
                GridView kj = Workbench.Field<GridView>(f, "gridView1");
                kj.FocusedRowHandle = 0;
                kj.SetRowCellValue(0, "FPDM", "221010970901");
                kj.SetRowCellValue(0, "FPQH", "00000050");
                // The start is above the end: 1 - 50 + 1 = -48, which is not above zero, so the
                // save is refused with the count message.
                kj.SetRowCellValue(0, "FPZH", "00000001");
                kj.SetRowCellValue(0, "KJJE", 100);
                Workbench.Click(f, "btnSave_Click");
            }, answer: System.Windows.Forms.DialogResult.No);
            // Only the first message is checked; the prompt on close may add others after it.
            Assert.Equal("发票开具份数必须大于零！", shown[0]);
            // S.Rows returns text, so the empty table reads as "0".
            Assert.Equal("0", S.Rows("select count(*) from GARVODOR_FP_SGFPYB_KJ"));
        }

        // Closing while another month is shown and saving the pending edits checks this month's rows: a row without its
        // numbers is refused, the form stays open and nothing is written.
        [Fact]
        public void ClosingFromAnotherMonthChecksThisMonthsRows()
        {
            Workbench.LoggedIn();
            bool open = false;
            List<string> shown = S.Open("1031", f =>
            {
                Workbench.Click(f, "btnAddKj_Click");
                GridView kj = Workbench.Field<GridView>(f, "gridView1");
                kj.FocusedRowHandle = 0;
                kj.SetRowCellValue(0, "FPDM", "221010970901");
                // Querying another month shows its no-data message, while the row typed for the
                // current month stays pending.
                Workbench.Field<System.Windows.Forms.TextBox>(f, "tb_YearMonth").Text = "2000-01";
                Workbench.Click(f, "btn_Query_Click");
                // Close raises the save prompt, which is answered Yes. The pending row has a code
                // but no FPQH, so the save is refused and the close does not complete.
                f.Close();
                // This is read right after Close, so a visible form means the close was cancelled.
                open = f.Visible;
                // Dropping the pending edits leaves nothing to prompt about when the form is
                // closed after the callback.
                Workbench.Field<System.Data.DataSet>(f, "dsSGFPYB_KJ").RejectChanges();
            }, answer: System.Windows.Forms.DialogResult.Yes);
            Assert.Equal(new[] { "没有查询到符合条件的信息！", "数据已修改，是否保存？", "发票起号码不能为空！" }, shown);
            Assert.True(open);
            Assert.Equal("0", S.Rows("select count(*) from GARVODOR_FP_SGFPYB_KJ"));
        }
    }
}
