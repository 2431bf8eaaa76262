using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;
using S = Enterprise.Tests.FPServer.FPServerTests;

namespace Enterprise.Tests.OldInvoiceTool
{
    [Collection("Database")]
    public class OldInvoiceToolTests
    {
        const string Fpdm = "221010970901";

        // The old invoice system's database: its text as the old program wrote it, GB2312 bytes read one by one.
        static void OldDatabase(params string[] sql)
        {
            string db = Path.Combine(TestDatabase.Bin, "..", "Data", "FPKJ.DB");
            File.Delete(db);
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + db))
            {
                c.Open();
                new SQLiteCommand("create table fpkj_kjcom(qybm varchar(30), fplx varchar(20), fpdm varchar(20), fphm varchar(20), kpsj datetime, fpje numeric, fplrr varchar(20), fkdw varchar(100), fpskr varchar(20))", c).ExecuteNonQuery();
                new SQLiteCommand("create table fpkj_zf(fphm varchar(20), zfsj datetime, zfyy varchar(100))", c).ExecuteNonQuery();
                foreach (string s in sql)
                    new SQLiteCommand(Old(s), c).ExecuteNonQuery();
            }
            SQLiteConnection.ClearAllPools();
        }

        static string Old(string s)
        {
            return Encoding.GetEncoding("iso-8859-1").GetString(Encoding.GetEncoding("gb2312").GetBytes(s));
        }

        static string Issued(string fphm, string kpsj, string je, string fkdw)
        {
            return "insert into fpkj_kjcom values('" + Workbench.Nsrsbh + "','服务业','" + Fpdm + "','" + fphm + "','" + kpsj + "'," + je + ",'张三','" + fkdw + "','李四')";
        }

        // The new system: the registered taxpayer (仓储业 7/09 approved under kind 21001) with its synced stock, numbers
        // 00001001-00001100 of code 221010900101 received 2026-01-05 (and 00002001-00002050 received 2026-03-02).
        static void Seed()
        {
            Workbench.LoggedIn();
            Directory.CreateDirectory(Path.Combine(TestDatabase.Bin, "log"));
            PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentOperatorName = "管理员";
            FPManagement.InvoiceStockTests.SyncStock();
        }

        // 历史发票数据衔接 with the first old type mapped to the first new one; the messages shown.
        static List<string> LinkFirstTypes()
        {
            return S.Open("1021", f =>
            {
                Workbench.Field<ComboBoxEdit>(f, "comboBoxEdit1").SelectedIndex = 0;
                Workbench.Field<ImageComboBoxEdit>(f, "imageComboBoxEdit1").SelectedIndex = 0;
                Workbench.Click(f, "btnOK_Click");
            });
        }

        // Job 5a: the old type 服务业 is mapped to 21001; the old invoices of the stock's range issued since it was received
        // come over with their industry names, the one voided in the old system voided.
        [Fact]
        public void OldInvoicesOfTheStockAreImportedUnderTheMappedType()
        {
            Seed();
            OldDatabase(Issued("00001003", "2026-05-06 10:00:00", "120.5", "沈阳某物流有限公司"), Issued("00001004", "2026-05-07 10:00:00", "80", "沈阳某商店"),
                Issued("00001150", "2026-05-07 11:00:00", "10", "范围外"), Issued("00001002", "2025-12-01 10:00:00", "10", "入库前"),
                "insert into fpkj_zf values('00001004','2026-05-08 09:00:00','填错')");
            List<string> shown = S.Open("1021", f =>
            {
                ComboBoxEdit old = Workbench.Field<ComboBoxEdit>(f, "comboBoxEdit1");
                Assert.Equal("服务业", old.Properties.Items[0].ToString());
                old.SelectedIndex = 0;
                Workbench.Field<ImageComboBoxEdit>(f, "imageComboBoxEdit1").SelectedIndex = 0;
                Workbench.Click(f, "btnOK_Click");
            });
            Assert.Equal(new[] { "衔接历史数据成功！" }, shown);
            Assert.Equal("00001003 21001 " + Fpdm + " 120.5 0 沈阳某物流有限公司 7 09 仓储业 辽宁省仓储业统一发票;00001004 21001 " + Fpdm + " 80 1 沈阳某商店 7 09 仓储业 辽宁省仓储业统一发票",
                S.Rows("select FPHM,FPZL_DM,BZFPDM,KPJE,ZFBZ,FKFMC,FPHY_DM,FPHYMX_DM,FPHYMX_MC,FPHYMX_KJMC from GARVODOR_FP_KP order by FPHM"));
        }

        // Job 5a with old invoices of two industries (仓储业 7/09, 旅店业 7/05): each keeps its own industry's names.
        [Fact]
        public void OldInvoicesOfTwoIndustriesKeepTheirOwnNames()
        {
            Seed();
            OldDatabase(Issued("00001003", "2026-05-06 10:00:00", "120.5", "沈阳某物流有限公司"),
                Issued("00001004", "2026-05-07 10:00:00", "80", "沈阳某宾馆").Replace(Fpdm, "221010970501"));
            List<string> shown = LinkFirstTypes();
            Assert.Equal(new[] { "衔接历史数据成功！" }, shown);
            Assert.Equal("00001003 7 09 仓储业 辽宁省仓储业统一发票;00001004 7 05 旅店业 辽宁省旅店业统一发票",
                S.Rows("select FPHM,FPHY_DM,FPHYMX_DM,FPHYMX_MC,FPHYMX_KJMC from GARVODOR_FP_KP order by FPHM"));
        }

        // An old invoice whose code is not of the stock's code stays out, and the import names it before reporting success.
        [Fact]
        public void OldInvoiceOfAnotherCodeIsNamedAsNotImported()
        {
            Seed();
            OldDatabase(Issued("00001003", "2026-05-06 10:00:00", "120.5", "沈阳某物流有限公司"),
                Issued("00001004", "2026-05-07 10:00:00", "80", "沈阳某商店").Replace(Fpdm, "221010970902"));
            List<string> shown = LinkFirstTypes();
            Assert.Equal(2, shown.Count);
            Assert.Contains("发票号码：00001004，发票代码：221010970902", shown[0]);
            Assert.Equal("衔接历史数据成功！", shown[1]);
            Assert.Equal("00001003", S.Rows("select FPHM from GARVODOR_FP_KP"));
        }

        // Job 5b: an old invoice is reversed: the next number of the stock is issued negative with the reason naming the
        // old invoice, and printed; a second reversal of it is refused.
        [Fact]
        public void OldInvoiceIsReversedOnceWithANegativeInvoice()
        {
            Seed();
            OldDatabase(Issued("00001003", "2026-05-06 10:00:00", "120.5", "沈阳某物流有限公司"));
            string spool = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("CTAIS_AUX_PRINTER", spool);
            List<string> shown = new List<string>();
            Action reverse = () => shown.AddRange(S.Open("1022", f =>
            {
                if (f is PeldaLin.GARVODOR.OldInvoiceTool.frmOldFPList) { Workbench.Click(f, "btnCZ_Click"); return; }
                if (f is PeldaLin.GARVODOR.OldInvoiceTool.frmBeforeCZ)
                {
                    Workbench.Field<TextEdit>(f, "txtCZYY").Text = "开票有误";
                    Workbench.Click(f, "btnOK_Click");
                    return;
                }
                Assert.IsType<PeldaLin.GARVODOR.FPManagement.frmFPPrintPreview>(f);
                Workbench.Click(f, "btnPrint_Click");
            }));
            reverse();
            Assert.Empty(shown);
            Assert.Equal("00001001 -120.5 1 沈阳某物流有限公司 历史数据冲账,原发票代码:" + Fpdm + ",号码:00001003,原因:开票有误", S.Rows("select FPHM,KPJE,CZBZ,FKFMC,CZYY from GARVODOR_FP_KP"));
            Assert.Contains("负壹佰贰拾元伍角", File.ReadAllText(spool));
            reverse();
            Assert.Contains("该发票已经冲账，不能重复冲账！", shown);
            Assert.Equal("1", S.Rows("select count(*) from GARVODOR_FP_KP"));
            File.Delete(spool);
        }

        // An old type left without a new one, or the same old type mapped twice, is refused with its message; nothing is imported.
        [Fact]
        public void IncompleteOrRepeatedMappingImportsNothing()
        {
            Seed();
            OldDatabase(Issued("00001003", "2026-05-06 10:00:00", "120.5", "沈阳某物流有限公司"));
            List<string> shown = S.Open("1021", f =>
            {
                Workbench.Field<ComboBoxEdit>(f, "comboBoxEdit1").SelectedIndex = 0;
                Workbench.Click(f, "btnOK_Click");
                Workbench.Field<ImageComboBoxEdit>(f, "imageComboBoxEdit1").SelectedIndex = 0;
                Workbench.Field<ComboBoxEdit>(f, "comboBoxEdit2").SelectedIndex = 0;
                Workbench.Field<ImageComboBoxEdit>(f, "imageComboBoxEdit2").SelectedIndex = 0;
                Workbench.Click(f, "btnOK_Click");
            });
            Assert.Equal(new[] { "请选择对应的新发票软件中的发票种类！", "原发票种类代码不能重复！" }, shown);
            Assert.Equal("0", S.Rows("select count(*) from GARVODOR_FP_KP"));
        }
    }
}
