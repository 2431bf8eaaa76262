/*
 * Covers the message layer: MsgUtils wraps a MsgHelper into a string that starts with ":>>" and
 * reads it back, and HttpNetProvider sends such a message to the TaxServer stub. The second test
 * builds the request through BizMsgUtils, encodes it as gb2312 bytes, posts it and unboxes the
 * reply. It then reads the reply's content into a DataSet and checks the file that the stub stored
 * for the request. Failures come back as values: a "0" return code for an unknown taxpayer, and
 * "ERROR:" text when no server answers.
 */
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.Net;
using Xunit;

namespace Enterprise.Tests.Startup
{
    /// <summary>
    /// xUnit runs test classes in the same named collection one after another, so these tests never
    /// reset the shared database while another test is using it.
    /// </summary>
    [Collection("Database")]
    public class MessageNetTests
    {
        /// <summary>
        /// Used as both the tax number and the nsrdzdah value, so the stub can find the taxpayer
        /// whichever field it reads.
        /// </summary>
        const string Nsrsbh = "91210100MA0000001X";

        // What boxMsg writes (GZip+Base64 content, ":>>" header) unboxMsg reads back; an "ERROR" reply is kept as text.
        [Fact]
        public void BoxAndUnboxRoundTrip()
        {
            MsgHelper m = new MsgHelper { serviceId = "ggxx", channelId = "a001", nsrdzdah = "100", password = "p", returnCode = "", returnMessage = "" };
            m.routerSession = new[] { new paramListType { name = "GARVODOR_VERSION", value = "X#1.00" } };
            m.businessContent = new[] { new subPackageType { id = "1", content = "<GGREQUEST><LASTREQUESTSERNO>0</LASTREQUESTSERNO></GGREQUEST>" } };
            MsgUtils mu = new MsgUtils();
            string boxed = mu.boxMsg(m);
            Assert.StartsWith(":>>", boxed);
            // The three header characters are cut off before unboxing, so unboxMsg receives only
            // the body.
            MsgHelper back = mu.unboxMsg(boxed.Substring(3));
            Assert.Equal("ggxx", back.serviceId);
            Assert.Equal("100", back.nsrdzdah);
            Assert.Equal("X#1.00", back.BizVal["GARVODOR_VERSION"]);
            Assert.Equal(m.businessContent[0].content, back.contentsHT["1"]);
            // Text that begins with "ERROR" is not unpacked: the whole string becomes
            // returnMessage, so network failures reach the caller as a message rather than an
            // exception.
            Assert.Equal("ERROR:x", mu.unboxMsg("ERROR:x").returnMessage);
        }

        // HttpNetProvider posts a boxed EntInfoNetTaxAll request to the tax server; the reply unboxes into the
        // enterprise row; an unknown taxpayer and an unreachable server are reported, not thrown.
        [Fact]
        public void HttpNetProviderPostsToTaxServer()
        {
            TestDatabase.Reset();
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                HttpNetProvider p = new HttpNetProvider();
                p.Initialize("HttpNetProvider", new NameValueCollection { { "description", "HTTP" } });
                BizMsgHelper biz = new BizMsgHelper { Nsrdzdah = Nsrsbh, Nsrsbh = Nsrsbh };
                MsgHelper back = Post(p, srv.Url, biz);
                Assert.Equal("1", back.returnCode);
                // The reply's "iedscommonreturn" content is parsed into a DataSet, and its table
                // "qyjcxxreturn" holds the enterprise row.
                DataSet ds = invoice.GetResponseDS(back.contentsHT["iedscommonreturn"].ToString(), "qyjcxxreturn");
                Assert.Equal("示例科技有限公司", ds.Tables[0].Rows[0]["NSRMC"]);
                // Single() also checks that the stub stored exactly one request file, and that
                // file must contain the tax number that was sent.
                Assert.Contains("<nsrsbh>" + Nsrsbh + "</nsrsbh>", File.ReadAllText(Directory.GetFiles(srv.Store).Single()));

                // A number that the stub's data does not know makes the reply return code "0"
                // rather than an exception.
                biz.Nsrsbh = biz.Nsrdzdah = "0000";
                Assert.Equal("0", Post(p, srv.Url, biz).returnCode);
                // FreePort returns a port that was just released, so the post finds no listener
                // there.
                Assert.StartsWith("ERROR:", p.SyncNetPost("http://127.0.0.1:" + TaxServerProcess.FreePort() + "/", new byte[1]));
            }
        }

        static MsgHelper Post(HttpNetProvider p, string url, BizMsgHelper biz)
        {
            MsgHelper mh = new MsgHelper { password = "", nsrsbh = biz.Nsrsbh, nsrdzdah = biz.Nsrdzdah };
            mh.BizVal.Add("GARVODOR_VERSION", "1.00");
            string box = BizMsgUtils.BoxMsgForNet(mh, biz, ServiceIDType.EntInfoNetTaxAll);
            return new MsgUtils().unboxMsg(p.SyncNetPost(url, Encoding.GetEncoding("gb2312").GetBytes(box)));
        }
    }
}
