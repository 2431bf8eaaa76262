using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using ICSharpCode.SharpZipLib.Zip;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.PTFrameWork;
using Xunit;

namespace Enterprise.Tests.PTFrameWork
{
    public class PTFrameWorkTests
    {
        static DataProviderService Db(string sql = null)
        {
            DataProviderService dps = Singleton<DataProviderService>.Instance;
            if (sql != null) Assert.True(dps.ExcuteCommandWithNonData(sql.Split('|')));
            return dps;
        }

        static void Period()
        {
            SysInfo.GSSKSSYear = "2020";
            SysInfo.GSSKSSMonth = "3";
            SysInfo.CurrentNSRDZDAH = 1001m;
        }

        [Fact]
        public void InputChecksRejectForbiddenCharacters()
        {
            MessageDialog.ReadMsgList();
            Assert.True(Common.validateString("ab_1中文"));
            Assert.False(Common.validateString("a-b"));
            Assert.False(NSRXX.SplitChar("a[b]"));
            Assert.True(NSRXX.SplitChar("a[b"));
            Assert.True(NSRXX.SplitChar("50%"));

            var box = new TextBox { Text = "张三" };
            Assert.Empty(ModalDialogs.Run(() => Assert.True(Common.validateText(box))));
            box.Text = "a[b]";
            var shown = ModalDialogs.Run(() => Assert.False(Common.validateText(box)));
            Assert.Equal(new[] { "警告信息\n消息代码：[1010509]\n输入内容含有非法字符，请重新输入！" }, shown);
            Assert.Equal(4, box.SelectionLength);
        }

        [Fact]
        public void Per15To18AddsCenturyAndCheckDigit()
        {
            Assert.Equal("11010519491231002X", NSRXX.per15To18("110105491231002"));
            Assert.Equal("11010519491231002X", NSRXX.per15To18("11010519491231002X"));
            Assert.Null(NSRXX.per15To18("11010549123100A"));
            Assert.Null(NSRXX.per15To18(null));
        }

        [Fact]
        public void RegistryDuplicateChecksAndDelete()
        {
            TestDatabase.Reset();
            Period();
            new NSRXX();
            DataProviderService dps = Db("insert into GARVODOR_NSRXX(ID,NSRDZDAH,gh,sfzzlx,sfzzhm,gj,zt) values(1,'1001','A01','身份证','X1','156',0)"
                + "|insert into GARVODOR_NSRXX(ID,NSRDZDAH,gh,sfzzlx,sfzzhm,gj,zt) values(2,'1001','A01','身份证','X1','156',2)"
                + "|insert into GARVODOR_nsrxx_gd(nsr_id) values(1)|insert into GARVODOR_NSRXX_WJ(NSR_ID,NSRBM) values(1,'B1')|insert into GARVODOR_QTRZDW_WJ(nsr_id) values(1)|insert into GARVODOR_NSRXX_WJ(NSR_ID) values(2)");
            Assert.Equal(1, NSRXX.GetNSRXX("身份证", "X1", 1001m, "156"));
            Assert.Equal(0, NSRXX.GetNSRXX(1, "身份证", "X1", "156"));
            Assert.Equal(1, NSRXX.GetNSRXXGH(2, "A01"));
            Assert.Equal(1, NSRXX.GetWJNSRXXBM("B1"));
            NSRXX.DELNSRXX(1, "Y", "Y");
            Assert.Equal("2|0|1|0", dps.GetScalar("select (select group_concat(ID) from GARVODOR_NSRXX)||'|'||(select count(*) from GARVODOR_nsrxx_gd)||'|'||(select count(*) from GARVODOR_NSRXX_WJ)||'|'||(select count(*) from GARVODOR_QTRZDW_WJ)"));
        }

        [Fact]
        public void TableInfoDescribesFormsAndDeletesPersonRows()
        {
            Assert.Equal(Flag.IsChinese, new TableInfo(TableName.T05001).iFlag);
            Assert.Equal(Flag.IsForeign, new TableInfo(TableName.T05002).iFlag);
            Assert.Equal(Flag.All, new TableInfo(TableName.T05003).iFlag);
            Assert.Equal("0103", new TableInfo(TableName.T05014).GetSDXM_DM());

            var t = new DataTable();
            t.Columns.Add("NSRID"); t.Columns.Add("cYear"); t.Columns.Add("cPeriod");
            DataRow dr = t.Rows.Add("7", "2020", "0'3");
            Assert.Equal("Delete From T05004 Where NsrID =7 And cYear= '2020' And cPeriod = '0''3';", new TableInfo(TableName.T05004).BuildAutoDeleteSql(dr));
            Assert.Equal("Delete From T05007 Where NsrID =7 And cYear= '2020';", new TableInfo(TableName.T05007).BuildAutoDeleteSql(dr));
        }

        [Fact]
        public void DeclarationPeriodAndState()
        {
            TestDatabase.Reset();
            Period();
            var ti = new TableInfo(TableName.T05001);
            Assert.Equal(new DateTime(2020, 3, 1), Declaration.StartDate(ti));
            Assert.Equal(new DateTime(2020, 3, 31), Declaration.EndDate(ti));

            Assert.Equal(TableState.New, Declaration.GetDeclarationState("2020", "03", "T05001"));
            Db("insert into T05001(CTaxRegCode,cYear,cPeriod) values('1001','2020','03')");
            Assert.Equal(TableState.New, Declaration.GetDeclarationState("2020", "03", "T05001"));
            Db("update T05001 set IsReadOnly=0");
            Assert.Equal(TableState.Open, Declaration.GetDeclarationState("2020", "03", "T05001"));
            Db("update T05001 set IsReadOnly=1");
            Assert.Equal(TableState.Sent, Declaration.GetDeclarationState("2020", "03", "T05001"));
            Assert.Equal(TableState.New, Declaration.GetDeclarationState("2020", "04", "T05001"));
        }

        [Fact]
        public void TaxRateAndDeductionByBracketAndPeriod()
        {
            TestDatabase.Reset();
            Period();
            Db("insert into GARVODOR_DM_SL(LXDM,HSBZ,YXBZ,XYBZ,SLXX,SLSX,SL,KCS,YYQSRQ,YYJZRQ) values('01','Y','Y','Y',0,1500,0.03,0,'2011-09-01',null)"
                + "|insert into GARVODOR_DM_SL(LXDM,HSBZ,YXBZ,XYBZ,SLXX,SLSX,SL,KCS,YYQSRQ,YYJZRQ) values('01','Y','Y','Y',1500,4500,0.1,105,'2011-09-01',null)"
                + "|insert into GARVODOR_DM_SL(LXDM,HSBZ,YXBZ,XYBZ,SLXX,SLSX,SL,KCS,YYQSRQ,YYJZRQ) values('01','Y','Y','Y',1500,4500,0.15,125,'2008-01-01','2011-08-31')");
            Assert.Equal("0.1", Declaration.GetSLFromDB("01", "3000", "T05001"));
            Assert.Equal("105", Declaration.GetSSKCSFromDB("01", "3000", "T05001"));
            Assert.Equal("0.03", Declaration.GetSLFromDB("01", "1500", "T05001"));
            Assert.Equal("0", Declaration.GetSLFromDB("01", "0", "T05001"));
            Assert.Equal("0", Declaration.GetSLFromDB("02", "3000", "T05001"));
        }

        [Fact]
        public void BatchTotalsOverAllForms()
        {
            TestDatabase.Reset();
            Period();
            Db("insert into T05001(NSRID,PCLSH,cYear,cPeriod,YXBZ,F05001008,F05001026) values(7,2,'2020','03','Y',5000,90)"
                + "|insert into T05004(NSRID,PCLSH,cYear,cPeriod,YXBZ,F05004020,F05004922) values(7,2,'2020','03','Y',1000,10)"
                + "|insert into T05009(NSRID,PCLSH,cYear,cPeriod,YXBZ,F05009080,F05009912) values(8,2,'2020','03','Y',300,5)"
                + "|insert into T05005(NSRID,PCLSH,cYear,cPeriod,YXBZ,F05005100,F05005170) values(9,2,'2020','03','N',700,7)"
                + "|insert into T05002(NSRID,PCLSH,cYear,cPeriod,YXBZ,F05002090,F05002190) values(9,3,'2020','03','Y',800,8)"
                + "|insert into T05010(NSRID,PCLSH,cYear,cPeriod,YXBZ,F05010080,F05010250) values(9,2,'2020','02','Y',900,9)");
            Assert.Equal(2, Declaration.SumNSRS(2));
            Assert.Equal(6300m, Declaration.getSRE(2));
            Assert.Equal(105m, Declaration.getNSE(2));
            Assert.Equal(0m, Declaration.getSRE(4));
        }

        static string Wage(int cid, string gh, string scbz)
        {
            return "insert into T05001(cid,NSRID,cTaxRegCode,cYear,cPeriod,YXBZ,scbz,SDXM_DM,F05001001,F05001002,F05001003,F05001004,F05001005,F05001006,F05001008,F05001009,F05001010,F05001011,F05001012,F05001013,F05001014,F05001015,F05001016,F05001018,F05001019,F05001020,F05001021,F05001022,F05001023,F05001024,F05001025,F05001026)"
                + " values(" + cid + ",7,'1001','2020','03','Y'," + (scbz == null ? "null" : "'" + scbz + "'") + ",'0101','" + gh + "','张三','身份证','11010519491231002X','2020-03-01','2020-03-31',6000,400,100,20,300,0,0,0,3500,820,1680,0.03,0,50.4,40,10.4,0,50.4)";
        }

        [Fact]
        public void ExportToDataSetMarksPeriodUploaded()
        {
            TestDatabase.Reset();
            Period();
            DataProviderService dps = Db(Wage(1, "A01", null) + "|insert into T05001(cTaxRegCode,cYear,cPeriod,YXBZ) values('1001','2020','02','Y')");
            Assert.True(new GsExportToDataSet().updateScbz());
            Assert.Equal("03", dps.GetScalar("select group_concat(cPeriod) from T05001 where scbz='Y'"));
        }

        [Fact]
        public void ExportToXmlBuildsDeclarationOrRejectsBadIds()
        {
            TestDatabase.Reset();
            Period();
            SysInfo.CurrentNSRSBH = "91110000TEST";
            Db("insert into GARVODOR_NSRXX(ID,wjrybz,gh,sfzzlx,sfzzhm,xmzw,xb) values(7,'N','A01','身份证','11010519491231002X','张三','男')|" + Wage(1, "A01", null));
            string scxml = null;
            var shown = ModalDialogs.Run(() => Assert.True(new GsExportToXml().ExportToXml("2020-03-01", "2020-03-31", out scxml)));
            Assert.Equal(2, shown.Count);
            Assert.Contains("50.4元", shown[1]);
            Assert.Matches("<NSRJBXX><ITEM>.*<zjlx>10</zjlx><zjhm>11010519491231002X</zjhm><nsrxm>张三</nsrxm>.*<xb>1</xb>", scxml);
            Assert.Matches("<gsmxxx>\\s*<ITEM>.*<m_xtbh>000001</m_xtbh>.*<jbgz>6000</jbgz>.*<yjse>50.4</yjse><jmse>0</jmse><ykjse>50.4</ykjse></ITEM>\\s*</gsmxxx>", scxml);
            Assert.Matches("<HZSBB>.*<SSSQ_Q>2020-03-01</SSSQ_Q>.*<SDXM>01 工资薪金所得</SDXM><NSRS>1</NSRS><JBGZ>6000</JBGZ>.*<YKJSE>50.4</YKJSE>", scxml);

            Db("insert into GARVODOR_NSRXX(ID,wjrybz,sfzzlx,sfzzhm,xmzw) values(8,'N','身份证','1234567890','李四')");
            shown = ModalDialogs.Run(() => Assert.False(new GsExportToXml().ExportToXml("2020-03-01", "2020-03-31", out scxml)));
            Assert.Equal(new[] { "检查结果\n" }, shown);
            Assert.Equal("", scxml);
        }

        [Fact]
        public void ExportToZipWritesPasswordedArchiveToChosenFolder()
        {
            TestDatabase.Reset();
            Period();
            SysInfo.CurrentNSRSBH = "91110000TEST";
            Db("insert into GARVODOR_NSRXX(ID,wjrybz,gh,sfzzlx,sfzzhm,xmzw,xb) values(7,'N','A01','身份证','11010519491231002X','张三','男')|" + Wage(1, "A01", null));
            string dir = Path.Combine(Path.GetTempPath(), "gszip" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (o, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal) continue;
                    FieldInfo owner = typeof(CommonDialog).GetNestedTypes(BindingFlags.NonPublic).Select(t => t.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)).FirstOrDefault(fi => fi != null && fi.DeclaringType.IsInstanceOfType(f));
                    var fbd = owner == null ? null : owner.GetValue(f) as FolderBrowserDialog;
                    if (fbd != null) fbd.SelectedPath = dir;
                    f.DialogResult = DialogResult.OK;
                    break;
                }
            };
            timer.Start();
            try { Assert.True(new GsExportToTxt().ExportToZip("2020-03-01", "2020-03-31")); }
            finally { timer.Stop(); }
            string zip = Assert.Single(Directory.GetFiles(dir));
            using (var zf = new ZipFile(zip) { Password = "ZIP_PASSWORD_PLACEHOLDER" })
            {
                var names = zf.Cast<ZipEntry>().Select(en => en.Name).OrderBy(n => n).ToArray();
                Assert.Equal(2, names.Length);
                Assert.StartsWith("HZ_91110000TEST_", names[0]);
                Assert.StartsWith("MX_91110000TEST_", names[1]);
                Assert.Contains("<NSRS>1</NSRS>", new StreamReader(zf.GetInputStream(zf.GetEntry(names[0]))).ReadToEnd());
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void WirteSBLogRecordsExportAndMarksRows()
        {
            TestDatabase.Reset();
            Period();
            SysInfo.CurrentOperator = "admin";
            DataProviderService dps = Db("insert into T05001(cYear,cPeriod) values('2020','03')|insert into T05001(cYear,cPeriod) values('2020','02')");
            Assert.True(Declaration.WirteSBLog("T05001", "扣缴个人所得税报告表", "2020-03", " where cPeriod='03'"));
            Assert.Equal("T05001|2020-03|已导出|admin", dps.GetScalar("select tablecode||'|'||sbyf||'|'||sbzt||'|'||operator from GARVODOR_SB_Log"));
            Assert.Equal("03", dps.GetScalar("select group_concat(cPeriod) from T05001 where sbid=1"));
            Assert.False(Declaration.WirteSBLog("T05099", "x", "2020-03", ""));
            Assert.Equal("1", dps.GetScalar("select count(*) from GARVODOR_SB_Log").ToString());
        }

        [Fact]
        public void ForeignStaffDetailsSaveAndLoad()
        {
            TestDatabase.Reset();
            DataSet ds = WJRYJNWSRMX.GetWJRYXX(5, "T05002", 9);
            ds.Tables[0].Rows.Add(null, 9, 5, "T05002");
            Assert.True(WJRYJNWSRMX.UpdateSet(ds));
            Assert.Single(WJRYJNWSRMX.GetWJRYXX(5, "T05002", 9).Tables[0].Rows);
            Assert.Empty(WJRYJNWSRMX.GetWJRYXX(5, "T05002", 8).Tables[0].Rows);

            ds = WJRYMSSRMX.GetWJRYXX(5, "T05002", 9);
            Assert.Empty(ds.Tables[0].Rows);
            ds.Tables[0].Rows.Add(null, 9, 5, "T05002");
            Assert.True(WJRYMSSRMX.UpdateSet(ds));
            Assert.Single(WJRYMSSRMX.GetWJRYXX(5, "T05002", 9).Tables[0].Rows);
        }

        [Fact]
        public void DeleteRelateTableRemovesThePersonsPeriodRows()
        {
            TestDatabase.Reset();
            Period();
            DataProviderService dps = Db("insert into T05004(NSRID,cYear,cPeriod,YXBZ) values(7,'2020','03','Y')"
                + "|insert into T05004(NSRID,cYear,cPeriod,YXBZ) values(7,'2020','02','Y')"
                + "|insert into T05004(NSRID,cYear,cPeriod,YXBZ) values(8,'2020','03','Y')"
                + "|insert into T05007(NSRID,cYear,cPeriod,YXBZ) values(7,'2020','01','Y')");
            DataTable t = dps.GetTable("select 7 as NSRID,'2020' as cYear,'03' as cPeriod");
            Assert.True(new ZCGZSRMXB().DeleteRelateTable(t.Rows[0]));
            Assert.Equal("02,03", dps.GetScalar("select group_concat(cPeriod) from (select cPeriod from T05004 order by cPeriod)"));
            Assert.Equal("0", dps.GetScalar("select count(*) from T05007").ToString());
        }
    }
}
