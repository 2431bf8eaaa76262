using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.ComManagement.Message;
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
        const string Credit = "TXMM2024";

        // The April 2024 combined return (batch 1, first filing of the month, by a self-employed taxpayer: no financial statements due) with one PIT row in state ptState, filed by
        // way ptType; the taxpayer's communication password (its credential, RC2-encrypted as set-up stores it).
        static void Start(int ptState, PTType ptType)
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            TaxInfo.ClearBizCodeInMemory();
            Workbench.Scalar("update GARVODOR_KJYWRJCXX set JJLX_DM = '410', CREDIT = '" + new CryptoUtils().EncryptRC2(Credit) + "'");
            SysInfo.GetBizInfos();
            Workbench.Scalar("insert into GARVODOR_DM_ZSXM(ZSXM_DM,ZSXM_MC,YXBZ,XYBZ) values('06','个人所得税','Y','Y')");
            Workbench.Scalar("insert into GARVODOR_DJ_SZ(NSRDZDAH,XH,ZSXM_DM,YXBZ,NSQX_DM) values('" + Workbench.Djxh + "',1,'06','Y','06')");
            Workbench.Scalar("insert into GARVODOR_TIntegration(NSRDZDAH,cYear,cPeriod,SBLSH,PCLSH,HSBZ,SZ_DM,SZMC,SM_DM,SMMC,PTState,PTType,SRE,BQSJSBSE,NSRS) values("
                + Workbench.Djxh + ",'2024','04',1,1,0,'06','个人所得税','0100','工资薪金所得'," + ptState + "," + (int)ptType + ",8000,45,1)");
            Singleton<FullBizStatusService>.Instance.Init(false, "202404", 1, 1);
        }

        // Opens module code, runs its main form's handler (a toolbar click), answers the messages; a file dialog gets file.
        static List<string> Run(string code, string handler, string file = null)
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is frmDeclareTaxAll || f is frmFeedBackTaxAll)
                {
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
            return Workbench.Scalar("select PTState from GARVODOR_TIntegration");
        }

        // Job 4, network filing: the upload needs the communication password from the USB key; there is no key, so the
        // filing stops at that refusal: nothing is sent or recorded, the return stays built.
        [Fact]
        public void NetworkFilingStopsWithoutTheKeysPassword()
        {
            Start(2, PTType.None);
            List<string> shown = Run("1201", "lbtnQuery_ItemClick");
            Assert.Equal(new[] { "错误代码：[1090103]\n申报失败：不能提取申报密码，请设置申报密码后再试！" }, shown.ToArray());
            Assert.Equal("2", State());
            Assert.Equal("0", Workbench.Scalar("select count(*) from GARVODOR_DeclaredInfo"));
        }

        // Job 4, media filing: the export file is encrypted with the key's password too: no key, no file.
        [Fact]
        public void MediaFilingStopsWithoutTheKeysPassword()
        {
            Start(2, PTType.None);
            List<string> shown = Run("1202", "lbtnQuery_ItemClick");
            Assert.Equal(new[] { "不能提取申报密码，请设置申报密码后再试！", "错误代码：[1090210]\n申报时出错：不能提取申报密码，请设置申报密码后再试！" }, shown.ToArray());
            Assert.Equal("2", State());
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
