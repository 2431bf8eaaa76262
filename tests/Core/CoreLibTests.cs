/*
 * Tests core helpers on their own: compressing and restoring a string, writing a DataTable to CSV
 * and reading it back, file writes and HTTP posts that fail with an exception, and message dialogs
 * built from numeric codes. Only the last test resets the test database, then captures each
 * dialog's text through ModalDialogs.Run.
 */
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using PeldaLin.GARVODOR.Generic.Compression;
using PeldaLin.GARVODOR.IOService;
using PeldaLin.GARVODOR.MsgService;
using Xunit;

namespace Enterprise.Tests.Core
{
    public class CoreLibTests
    {
        [Fact]
        public void GZipBase64RoundTripsChineseText()
        {
            string text = "纳税人识别号：110101, 企业所得税申报";
            string packed = CompressUtils.GZipCompress(text);
            Assert.Equal(text, CompressUtils.GZipUnCompress(packed));
            // StringBuilder.Insert with a count of 3000 repeats the text and a CRLF 3000 times, so
            // a large multi-line input must also survive the round trip.
            string big = new StringBuilder().Insert(0, text + "\r\n", 3000).ToString();
            Assert.Equal(big, CompressUtils.GZipUnCompress(CompressUtils.GZipCompress(big)));
        }

        [Fact]
        public void WritesAndReadsBackCsv()
        {
            var table = new DataTable();
            table.Columns.Add("NSRSBH");
            table.Columns.Add("MC");
            table.Rows.Add("110101", "北京公司");
            table.Rows.Add("120101", "天津公司");
            string file = Path.Combine(Path.GetTempPath(), "iosrvice.csv");
            IOSrvice.CreateCSVFromDataTable(table, file);
            DataTable back = IOSrvice.GetDataTableFormCSV(file);
            Assert.Equal("NSRSBH", back.Columns[0].ColumnName);
            // Row 1 is the second data row, so this checks that the header line becomes column
            // names and that row order is kept.
            Assert.Equal(new object[] { "120101", "天津公司" }, back.Rows[1].ItemArray);
        }

        // A file that cannot be written (here: its folder is missing) is reported to the caller, not taken as saved.
        [Fact]
        public void WritingBytesToAnUnwritablePathFails()
        {
            // A new GUID folder name ensures the folder does not exist, so the write cannot
            // succeed.
            string file = Path.Combine(Path.GetTempPath(), "no-such-folder-" + System.Guid.NewGuid().ToString("N"), "a.xml");
            Assert.ThrowsAny<IOException>(() => IOSrvice.WriteBytesToFile(file, new byte[] { 1 }));
        }

        // A post that fails (nothing listens on the port) is reported with its error, not returned as an empty reply.
        [Fact]
        public void FailedStreamPostIsReported()
        {
            // Nothing normally listens on loopback port 1, so the connection is refused at once
            // for both post classes.
            const string uri = "http://127.0.0.1:1/";
            Assert.NotEmpty(Assert.Throws<WebException>(() => new HttpPostSync().DoPost_stream(null, new byte[] { 1 }, uri, "127.0.0.1")).Message);
            Assert.NotEmpty(Assert.Throws<WebException>(() => new HttpPost().DoPost_stream(null, new byte[] { 1 }, uri, "127.0.0.1")).Message);
        }

        [Fact]
        public void MessageDialogShowsShippedCodeWithArguments()
        {
            TestDatabase.Reset();
            // Each captured text joins title, code line and message with newlines; the file name
            // fills the message's argument.
            var shown = ModalDialogs.Run(() => IOSrvice.CreateCSVFromDataTable(null, "a.csv"));
            Assert.Equal(new[] { "警告信息\n消息代码：[1010506]\n没有数据，无法导出文件：a.csv" }, shown);
            shown = ModalDialogs.Run(() => MessageDialog.Show(999));
            Assert.Equal(new[] { "产品开发时发生的错误\n错误代码 [999] 不存在！" }, shown);
        }
    }
}
