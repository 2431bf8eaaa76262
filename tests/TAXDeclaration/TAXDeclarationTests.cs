using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Enterprise.Tests.CICTaxModule;
using Enterprise.Tests.FTDeclaration;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.CICTaxModule;
using PeldaLin.GARVODOR.ComManagement.Message;
using PeldaLin.GARVODOR.FTDeclaration;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.Generic.Security.Cryptography;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.TAXDeclaration;
using Xunit;

namespace Enterprise.Tests.TAXDeclaration
{
    [Collection("Database")]
    public class TAXDeclarationTests
    {
        const string Credit = "000000"; // the communication password given at the registration, kept as the taxpayer's credential

        // The April 2024 combined return of the registered taxpayer (the month's first filing, as the workbench opens it)
        // with a PIT row and a 营业税 row in state ptState, filed by way ptType.
        static void Start(int ptState, PTType ptType)
        {
            Workbench.LoggedIn();
            foreach (string row in new[] { "'06','个人所得税','0100','工资薪金所得',8000,45", "'02','营业税','0790','其他服务业',null,375" })
                Workbench.Scalar("insert into GARVODOR_TIntegration(NSRDZDAH,cYear,cPeriod,SBLSH,PCLSH,HSBZ,SZ_DM,SZMC,SM_DM,SMMC,SRE,BQSJSBSE,PTState,PTType,NSRS) values('"
                    + Workbench.Djxh + "','2024','04',1,1,0," + row + "," + ptState + "," + (int)ptType + ",1)");
            Singleton<FullBizStatusService>.Instance.Init(false, "202404", 1, 1);
        }

        // Opens module code, runs its main form's handler (a toolbar click), answers the messages; a file dialog gets file.
        static List<string> Run(string code, string handler, string file = null, Action<Form> form = null)
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is frmDeclareTaxAll || f is frmFeedBackTaxAll)
                {
                    if (form != null) form(f);
                    f.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });
                    f.Close();
                }
                else if (f is frmFeedBackPrompt) { shown.Add(Workbench.Field<TextBox>(f, "txtMessage").Text); f.Close(); }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.OK; }
                else if (f.GetType().Name == "DialogForm")
                {
                    object owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                    ((ComboBox)field("fileNameComboBox")).Text = file;
                    ((Button)field("openSaveButton")).PerformClick();
                }
                else f.Close();
            });
            return shown;
        }

        static string State()
        {
            return Workbench.Scalar("select group_concat(distinct PTState) from GARVODOR_TIntegration");
        }

        // Job 4, network filing of the month's first return: its summary totals the rows (45 + 375 元); an enterprise must file
        // its financial statements with it, which are not made yet: the filing stops there, nothing is sent or recorded.
        [Fact]
        public void NetworkFilingOfTheMonthsFirstReturnWantsTheFinancialStatements()
        {
            Start(2, PTType.None);
            string total = null;
            List<string> shown = Run("1201", "lbtnQuery_ItemClick", form: f => total = Workbench.Field<Label>(f, "lbTotalDeclare").Text);
            Assert.Equal("实际应纳税额合计：420元", total);
            Assert.Single(shown);
            Assert.Contains("当月的第一次申报，必须填写财务报表数据", shown[0]);
            Assert.Equal("2", State());
            Assert.Equal("0", Workbench.Scalar("select count(*) from GARVODOR_DeclaredInfo"));
        }

        // Job 4, network feedback: the query to the tax office needs the key's password as well.
        [Fact]
        public void NetworkFeedbackStopsWithoutTheKeysPassword()
        {
            Start(3, PTType.NetWork);
            List<string> shown = Run("1203", "lbtnQuery_ItemClick");
            Assert.Equal(new[] { "错误代码：[1090103]\n申报失败：不能提取申报密码，请设置申报密码后再试！" }, shown.ToArray());
            Assert.Equal("3", State());
        }

        // Job 4, network filing as a new user comes to it: a 营业税 return entered (0601) and built (0606), the statements
        // entered and audited (0703); 1201 uploads the return's tax data: the filing gets its business id (recorded as not
        // filed) and stops at the key's password as 1203 does, with the code's own message.
        [Fact]
        public void NetworkFilingWithTheStatementsStopsWithoutTheKeysPassword()
        {
            ReturnAndStatements();
            List<string> shown = Run("1201", "lbtnQuery_ItemClick");
            Assert.Equal(new[] { "错误代码：[1090103]\n申报失败：不能提取申报密码，请设置申报密码后再试！" }, shown.ToArray());
            Assert.Equal("2", State());
            Assert.Equal("-1 未申报", Workbench.Scalar("select group_concat(ZGReturnCode||' '||ZGReturnMessage) from GARVODOR_DeclaredInfo where businessid <> ''"));
        }

        // Over a secure (https) address the taxpayer's first filing goes on without a certificate key, with the notice that
        // the next one needs it; it stops at the key's password as above.
        [Fact]
        public void FirstNetworkFilingOverHttpsGoesOnWithoutAKey()
        {
            ReturnAndStatements();
            string url = TransferSetting.url, urls = TransferSetting.urls;
            TransferSetting.url = TransferSetting.urls = "https://127.0.0.1:8790/"; // the address the bureau named
            List<string> shown;
            try { shown = Run("1201", "lbtnQuery_ItemClick"); }
            finally { TransferSetting.url = url; TransferSetting.urls = urls; }
            Assert.Equal(new[] { "下次申报时必须使用CA证书，否则不能进行申报!", "错误代码：[1090103]\n申报失败：不能提取申报密码，请设置申报密码后再试！" }, shown.ToArray());
            Assert.Equal("-1 未申报", Workbench.Scalar("select group_concat(ZGReturnCode||' '||ZGReturnMessage) from GARVODOR_DeclaredInfo where businessid <> ''"));
        }

        // A 营业税 return entered (0601) and built (0606), the statements entered and audited (0703), as a new user does.
        static void ReturnAndStatements()
        {
            CICTaxSettingsTests.LoggedIn();
            FTDeclarationTests.Open<FrmDisplay>("0601", f => FTDeclarationTests.Enter(f, "02001", new object[] { "0101", 2000m, 0.03m }));
            FTDeclarationTests.Open<frmDisPlayZHSBB>("0606", f => FTDeclarationTests.Call(f, "Build"));
            var typed = new Queue<string[]>(new[] { new[] { "3 6", "7 6" }, new[] { "3 5" } }); // 货币资金 = 短期借款 (年初数); 主营业务收入
            List<string> shown = new List<string>();
            Workbench.Open("0703", f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is global::Report.ReportFinInputForm input)
                {
                    foreach (string[] cell in typed.Dequeue().Select(c => c.Split(' ')))
                    {
                        input.Cell1.MoveToCell(int.Parse(cell[0]), int.Parse(cell[1]));
                        input.Cell1.InputText("1000");
                    }
                    CICTaxSettingsTests.Press(input, "保存");
                    input.Close();
                }
                else if (f is FinancialReportView view)
                {
                    FinancialReportTests.Open(view, "21001370");
                    FinancialReportTests.Open(view, "21001371");
                    Workbench.Click(view, "btnReportCheck_Click");
                    view.Close();
                }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.Close(); }
                else f.Close();
            });
            Assert.Equal(new[] { "财务报表审核通过！" }, shown);
        }

        // The bureau's feedback file (accepted) for the filing sbm names, encrypted with the taxpayer's credential: a plain
        // package in gb2312 with the sub-package sbb.
        static string FeedbackFile(string sbm)
        {
            MsgHelper mh = new MsgHelper();
            mh.serviceId = "sbjgcx";
            mh.nsrdzdah = Workbench.Djxh;
            mh.BizVal.Add("GARVODOR_SB_SBM", sbm);
            BizMsgHelper biz = new BizMsgHelper();
            BizMsgUtils.BoxMsgForNet_GS(mh, biz, ServiceIDType.SBB, "<taxML><sbb><ZGReturnCode>1</ZGReturnCode><ZGReturnMessage>申报成功，已入库</ZGReturnMessage>"
                + "<GSReturnCode>1</GSReturnCode><GSReturnMessage>个税明细已接收</GSReturnMessage><gsglid>88</gsglid><ywwcsj>2024-05-10 09:30:00</ywwcsj><pzxh>321000000123</pzxh><sbid>4455</sbid></sbb></taxML>");
            mh.businessContent[0].id = "sbb";
            mh.returnCode = "1";
            mh.isZip = false;
            string box = new MsgUtils().boxMsg(mh);
            box = box.Substring(box.IndexOf('<')).Replace("encoding=\"utf-8\"", "encoding=\"gb2312\"");
            CryptoUtils cu = new CryptoUtils();
            string path = Path.Combine(Path.GetTempPath(), "fk-" + Guid.NewGuid().ToString("N") + ".rec");
            File.WriteAllBytes(path, cu.EncryptRC2(Encoding.GetEncoding("gb2312").GetBytes(box), cu.GetKey(Credit)));
            return path;
        }

        // Job 4, media feedback (job 7: read with the credential the program keeps for the taxpayer): the bureau's file marks
        // the media-filed return as accepted: state feedback-success, the result recorded and shown.
        [Fact]
        public void MediaFeedbackMarksTheFilingAccepted()
        {
            Start(3, PTType.Media);
            string file = FeedbackFile(Workbench.Djxh + "#2024040101#20240510093000");
            List<string> shown = Run("1204", "lbtnQuery_ItemClick", file);
            Assert.Contains("申报结果：申报成功，已入库", shown[0]);
            Assert.Equal("4", State());
            Assert.Equal("1 1 88 4455 321000000123", Workbench.Scalar("select ZGReturnCode||' '||GSReturnCode||' '||gsglid||' '||SBID||' '||pzxh from GARVODOR_DeclaredInfo where SBLSH = 1"));
        }

        // The database also holds another taxpayer's filing of the same period and serial numbers: the feedback is
        // recorded for this taxpayer, the other's filing stays as it was.
        [Fact]
        public void MediaFeedbackBesideAnotherTaxpayersFilingOfThePeriod()
        {
            Start(3, PTType.Media);
            Workbench.Scalar("insert into GARVODOR_DeclaredInfo(NSRDZDAH,cYear,cPeriod,PCLSH,SBLSH,SBID) values('10012101000000002','2024','04',1,1,'7788')");
            string file = FeedbackFile(Workbench.Djxh + "#2024040101#20240510093000");
            List<string> shown = Run("1204", "lbtnQuery_ItemClick", file);
            Assert.Contains("申报结果：申报成功，已入库", shown[0]);
            Assert.Equal("1 1 88 4455 321000000123", Workbench.Scalar("select ZGReturnCode||' '||GSReturnCode||' '||gsglid||' '||SBID||' '||pzxh from GARVODOR_DeclaredInfo where NSRDZDAH = '" + Workbench.Djxh + "'"));
            Assert.Equal("7788 ", Workbench.Scalar("select SBID||' '||ifnull(ZGReturnCode,'') from GARVODOR_DeclaredInfo where NSRDZDAH <> '" + Workbench.Djxh + "'"));
        }

        // A feedback file of another period is refused: nothing changes.
        [Fact]
        public void FeedbackOfAnotherPeriodIsRefused()
        {
            Start(3, PTType.Media);
            string file = FeedbackFile(Workbench.Djxh + "#2024030101#20240410093000");
            List<string> shown = Run("1204", "lbtnQuery_ItemClick", file);
            Assert.Equal(new[] { "错误代码：[1090204]\n导入介质反馈结果时出错：选择的文件不是该申报时间的反馈数据，可能您选择的文件有误。" }, shown.ToArray());
            Assert.Equal("3", State());
        }
    }
}
