using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.PTFrameWork;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Enterprise.Tests.PTFrameWork
{
    public class PTFrameWorkTests
    {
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
        public void DeclarationPeriod()
        {
            Period();
            var ti = new TableInfo(TableName.T05001);
            Assert.Equal(new DateTime(2020, 3, 1), Declaration.StartDate(ti));
            Assert.Equal(new DateTime(2020, 3, 31), Declaration.EndDate(ti));
        }

        // Another taxpayer's annuity row of the same period: the current taxpayer's period check does not see it and
        // deleting the current taxpayer's month data keeps it.
        [Fact]
        public void PeriodDataIsTheCurrentTaxpayers()
        {
            TestDatabase.Reset();
            Period();
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData("insert into T05018(CTaxRegCode,cYear,cPeriod,NSRID,YXBZ) values('1002','2020','03',1,'Y')");
            Assert.False(Declaration.ExistThisPeriodData(new TableInfo(TableName.T05018)));
            Assert.True(Declaration.deleteMonthData("T05018"));
            Assert.Equal("1", Workbench.Scalar("select count(*) from T05018"));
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

        // Runs export with the folder dialog answered with a new folder and message boxes answered OK (their texts kept);
        // returns the folder's files as export left them.
        static string[] ExportedFiles(Func<GsExportToTxt, bool> export, List<string> shown)
        {
            string dir = Path.Combine(Path.GetTempPath(), "gsexp" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            bool done = false;
            Workbench.Drive(f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.OK; return; }
                DataCheckMsgDlg check = f as DataCheckMsgDlg;
                if (check != null) { shown.Add(check.MessageString.Trim()); f.DialogResult = DialogResult.OK; return; }
                FieldInfo owner = typeof(CommonDialog).GetNestedTypes(BindingFlags.NonPublic).Select(t => t.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)).FirstOrDefault(o => o != null && o.DeclaringType.IsInstanceOfType(f));
                FolderBrowserDialog fbd = owner == null ? null : owner.GetValue(f) as FolderBrowserDialog;
                if (fbd != null) { fbd.SelectedPath = dir; f.DialogResult = DialogResult.OK; }
            }, () => done = export(new GsExportToTxt()));
            Assert.True(done);
            return Directory.GetFiles(dir);
        }

        // Job: the temp-folder export (zip.exe) of the month's declaration: when it reports success the summary archive is
        // in the chosen folder, holding the detail archive and the summary file.
        [Fact]
        public void ExportWithZipToolLeavesCompleteArchive()
        {
            Workbench.LoggedIn();
            var shown = new List<string>();
            string[] files = ExportedFiles(g => g.ExportToZip232("2020-03-01", "2020-03-31"), shown);
            Assert.Equal(new[] { "导出非外籍数据成功！" }, shown);
            string zip = Assert.Single(files);
            using (var zf = new ZipFile(zip) { Password = "ZIP_PASSWORD_PLACEHOLDER" })
                Assert.Equal(new[] { "HZ_", "MX_" }, zf.Cast<ZipEntry>().Select(en => en.Name.Substring(0, 3)).OrderBy(n => n));
            Directory.Delete(Path.GetDirectoryName(zip), true);
        }

        // Job: the export to the chosen folder (SharpZipLib) with a staff member whose 身份证 number is too short: the check's
        // message is shown and no archive is made, as in the temp-folder export.
        [Fact]
        public void ExportStopsOnAnInvalidIdNumber()
        {
            Workbench.LoggedIn();
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData("insert into GARVODOR_NSRXX(wjrybz,xmzw,sfzzlx,sfzzhm) values('N','张三','身份证','1234')");
            var shown = new List<string>();
            Assert.Empty(ExportedFiles(g => !g.ExportToZip("2020-03-01", "2020-03-31"), shown));
            Assert.Equal(new[] { "纳税人基础信息中姓名为:张三  身份证号码为1234的身份证号码是错误的，请修改后再导出！" }, shown);
        }

        // The foreign-staff export's summary of a month with one foreign 财产租赁 row while the staff list has two people
        // counts that row and its income once. (Its summary query is called directly: the export's detail query needs
        // columns of garvodor_wjryxjmxb the shipped schema lacks, so an export with any foreign detail row fails here.)
        [Fact]
        public void ForeignStaffSummaryCountsEachRentRowOnce()
        {
            TestDatabase.Reset();
            Period();
            var dps = Singleton<DataProviderService>.Instance;
            dps.ExcuteCommandWithNonData("insert into GARVODOR_NSRXX(wjrybz,xmzw) values('Y','A'),('N','B')");
            dps.ExcuteCommandWithNonData("insert into T05013(CTaxRegCode,cYear,cPeriod,NSRID,YXBZ,cid,gj_dm,F05013080) values('1001','2020','03',1,'Y',1,'840',1000)");
            var zhb = (DataSet)typeof(GsExportToTxt).GetMethod("GetData_ZHB_WJ", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new GsExportToTxt(), new object[] { "2020-03-01", "2020-03-31" });
            Assert.Equal("1", zhb.Tables[0].Rows[0]["NSRCZS_"].ToString());
            Assert.Equal("1000", zhb.Tables[0].Rows[0]["SRZE_"].ToString());
        }

        // Job: the foreign-staff export: when it reports success the archive in the chosen folder holds the XML file.
        [Fact]
        public void ForeignStaffExportLeavesArchiveWithTheXml()
        {
            Workbench.LoggedIn();
            var shown = new List<string>();
            string[] files = ExportedFiles(g => g.ExportToZip232_WJ("2020-03-01", "2020-03-31"), shown);
            Assert.Equal(new[] { "导出外籍数据成功！" }, shown);
            string zip = Assert.Single(files);
            using (var zf = new ZipFile(zip))
                Assert.Equal(Path.GetFileNameWithoutExtension(zip) + ".xml", zf.Cast<ZipEntry>().Single().Name);
            Directory.Delete(Path.GetDirectoryName(zip), true);
        }
    }
}
