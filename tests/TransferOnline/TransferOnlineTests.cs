using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.Net;
using PeldaLin.GARVODOR.TransferOnline;
using Enterprise.Tests.Startup;
using Xunit;

namespace Enterprise.Tests.TransferOnline
{
    [Collection("Database")]
    public class TransferOnlineTests
    {
        static readonly string Year = DateTime.Now.ToString("yyyy"), Month = DateTime.Now.ToString("MM");
        const string Sbid = "2026120000001";

        // A combined filing of this month (serial 1, filed: PTState 4) with 120.50 of tax, and its filing ID.
        static void Filed()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            Workbench.Scalar("insert into GARVODOR_TIntegration(NSRDZDAH,cYear,cPeriod,SZ_DM,SZMC,SM_DM,SMMC,SBLSH,PCLSH,PTState,BQSJSBSE) values('" + Workbench.Djxh + "','" + Year + "','" + Month + "','06','个人所得税','0100','工资薪金所得',1,1,4,120.5)");
            Workbench.Scalar("insert into GARVODOR_DeclaredInfo(NSRDZDAH,cYear,cPeriod,PCLSH,SBLSH,SBID) values('" + Workbench.Djxh + "','" + Year + "','" + Month + "',1,1,'" + Sbid + "')");
        }

        // Opens 网上划款 (1205) with the tax-server stand-in running, clicks 划款 once per entry of clicks (each may first
        // change the data), answers every message with Yes, sets the declaration password when asked; returns the messages and
        // the requests the server was sent.
        static List<string> Pay(List<string> requests, params Action[] clicks)
        {
            List<string> shown = new List<string>();
            NetParamSection n = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
            string data = n.DataServer, security = n.SecurityDataServer;
            PeldaLin.GARVODOR.ComManagement.Message.TransferSetting.url = null; // no address chosen yet, as after the start
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                n.DataServer = n.SecurityDataServer = srv.Url;
                try
                {
                    Workbench.Open("1205", f =>
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (f is TransferContrl)
                        {
                            Assert.Equal("120.50", Workbench.Field<Label>(f, "lblynse").Text);
                            // the debit account the registration brought (frmGetKHXX from the bureau's answer)
                            Assert.Equal("6222000000000001 示例银行", Workbench.Field<Label>(f, "lblyhzh").Text + " " + Workbench.Field<Label>(f, "lblyhmc").Text);
                            foreach (Action before in clicks) { before(); Workbench.Click(f, "btnTransfer_Click"); }
                            f.Close();
                        }
                        else if (f.GetType().Name == "frmSetSBMM")
                        {
                            Workbench.Field<TextBox>(f, "txtSBMM").Text = Workbench.Field<TextBox>(f, "txtQRMM").Text = "123456";
                            Workbench.Click(f, "btnOK_Click");
                        }
                        else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.Yes; }
                        else f.Close();
                    });
                }
                finally { n.DataServer = data; n.SecurityDataServer = security; }
                requests.AddRange(Directory.GetFiles(srv.Store).OrderBy(x => x).Select(x => Path.GetFileNameWithoutExtension(x).Substring(5) + ":" + File.ReadAllText(x)));
            }
            return shown;
        }

        static string Record()
        {
            return Workbench.Scalar("select HKPC||' '||KZSJJG||' '||date(OperTime) from GARVODOR_HK_RECORD where SBID = '" + Sbid + "'");
        }

        // Job 5: the debit of this month's filing goes to the tax office's payment service; the stand-in has no tax due
        // under that filing ID (no filing reached it) and debits nothing: the refusal is shown, the attempt recorded
        // (count 1, wait after failure, today), no payment row written.
        [Fact]
        public void DebitGoesToTheServerAndTheRefusedAttemptIsRecorded()
        {
            Filed();
            List<string> requests = new List<string>();
            List<string> shown = Pay(requests, () => { });
            Assert.Equal("请确认帐户金额是否足够，按<是>开始划款！", shown[0]);
            Assert.StartsWith("本次划款失败，错误原因：扣款未成功：没有申报ID为" + Sbid + "的应缴税款", shown[1]);
            Assert.Equal(2, shown.Count);
            Assert.Single(requests);
            Assert.StartsWith("kk:", requests[0]);
            Assert.Contains("<sbid>" + Sbid + "</sbid>", requests[0]);
            Assert.Equal("1 Y " + DateTime.Now.ToString("yyyy-MM-dd"), Record());
            Assert.Equal("0", Workbench.Scalar("select count(*) from GARVODOR_HK"));
        }

        // Over a secure (https) connection the debit needs a valid certificate key: there is none, so the debit stops there.
        [Fact]
        public void OverHttpsNoDebitWithoutAKey()
        {
            Filed();
            NetParamSection n = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
            List<string> requests = new List<string>();
            List<string> shown = Pay(requests, () => n.SecurityDataServer = n.SecurityDataServer.Replace("http:", "https:"));
            Assert.Equal(new[] { "请确认帐户金额是否足够，按<是>开始划款！" }, shown.ToArray());
            Assert.Empty(requests);
            Assert.Equal("", Record());
        }

        // After a failed debit the next one waits two days: the office is asked about the earlier debit first; a failure
        // from yesterday blocks the debit, one from three days ago lets it go and counts the second attempt.
        [Fact]
        public void AfterAFailedDebitTheNextWaitsTwoDays()
        {
            Filed();
            Func<int, Action> failed = days => () =>
            {
                Workbench.Scalar("delete from GARVODOR_HK_RECORD");
                Workbench.Scalar("insert into GARVODOR_HK_RECORD(NSRDZDAH,SBID,HKPC,KZSJJG,OperTime) values('" + Workbench.Djxh + "','" + Sbid + "',1,'Y','" + DateTime.Today.AddDays(-days).ToString("yyyy-MM-dd") + "')");
            };
            List<string> requests = new List<string>();
            List<string> shown = Pay(requests, failed(1), failed(3));
            Assert.Equal("上次划款失败，请先查询您的银行账户，确认款没有被划走，两日后再进行划款操作，以免重复扣税！", shown[1]);
            Assert.StartsWith("本次划款失败，错误原因：扣款未成功", shown[3]);
            Assert.Equal(new[] { "kkquery", "kkquery", "kk" }, requests.Select(r => r.Substring(0, r.IndexOf(':'))).ToArray());
            Assert.Equal("2 Y " + DateTime.Now.ToString("yyyy-MM-dd"), Record());
        }
    }
}
