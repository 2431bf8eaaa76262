using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.FPManagement;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.Net;
using Enterprise.Tests.Startup;
using Xunit;

namespace Enterprise.Tests.FPManagement
{
    [Collection("Database")]
    public class InvoiceStockTests
    {
        // Opens 发票库存查询 (1002) while the tax-server stand-in runs; the stock form goes to work, the
        // declaration password is set when asked, the sync dialog is answered with sync, message texts are kept.
        static List<string> Open(Action<InvoiceStockForm> work, DialogResult sync, List<int> offered, string file = null)
        {
            List<string> shown = new List<string>();
            NetParamSection n = Singleton<ApplicationCfg>.Instance.GetCustomSection<NetParamSection>("NetParamSection");
            string data = n.DataServer, security = n.SecurityDataServer;
            using (TaxServerProcess srv = new TaxServerProcess())
            {
                n.DataServer = n.SecurityDataServer = srv.Url;
                try
                {
                    Workbench.Open("1002", f =>
                    {
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        if (f is InvoiceStockForm) { work((InvoiceStockForm)f); f.Close(); }
                        else if (f.GetType().Name == "frmSetSBMM")
                        {
                            Workbench.Field<TextBox>(f, "txtSBMM").Text = Workbench.Field<TextBox>(f, "txtQRMM").Text = "123456";
                            Workbench.Click(f, "btnOK_Click");
                        }
                        else if (f is frmFPKCCXsync)
                        {
                            offered.Add(((DataTable)Workbench.Field<DataGridView>(f, "gridKC").DataSource).Rows.Count);
                            f.DialogResult = sync;
                        }
                        else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.OK; }
                        else if (f.GetType().Name == "DialogForm") ChooseFile(f, file);
                        else f.Close();
                    });
                }
                finally { n.DataServer = data; n.SecurityDataServer = security; }
            }
            return shown;
        }

        // Mono's open file dialog: types the file name and presses its Open button.
        static void ChooseFile(Form form, string file)
        {
            object owner = form.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
            ((ComboBox)field("fileNameComboBox")).Text = file;
            ((Button)field("openSaveButton")).PerformClick();
        }

        static string Stock()
        {
            return Workbench.Scalar("select group_concat(FP_DM||' '||FPQH||'-'||FPZH||' '||FS||' '||SYSL||' '||RKRQ, ';') from (select * from GARVODOR_FP_KC order by FPQH)");
        }

        // Job 3: the stock the bureau allocated replaces the local stock once the new ranges are confirmed;
        // the grid shows what is left of each range.
        [Fact]
        public void StockSyncedFromTheServerReplacesTheLocalStock()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            Workbench.Scalar("insert into GARVODOR_FP_KC(NSRDZDAH,FPZL_DM,FP_DM,FPQH,FPZH,FS,SYSL,RKRQ) values(" + Workbench.Djxh + ",'21001','221010900101','00000001','00000050',50,50,'2025-12-01')");
            List<int> offered = new List<int>();
            int listed = -1;
            List<string> shown = Open(f =>
            {
                Workbench.Click(f, "btnTB_Click");
                listed = ((DataTable)Workbench.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource).Rows.Count;
            }, DialogResult.Yes, offered);
            Assert.Empty(shown);
            Assert.Equal(new[] { 2 }, offered);
            Assert.Equal(2, listed);
            Assert.Equal("221010900101 00001001-00001100 100 100 2026-01-05;221010900101 00002001-00002050 50 50 2026-03-02", Stock());
        }

        // Declining the new ranges leaves the local stock as it was.
        [Fact]
        public void DecliningTheSyncKeepsTheLocalStock()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            Workbench.Scalar("insert into GARVODOR_FP_KC(NSRDZDAH,FPZL_DM,FP_DM,FPQH,FPZH,FS,SYSL,RKRQ) values(" + Workbench.Djxh + ",'21001','221010900101','00000001','00000050',50,50,'2025-12-01')");
            List<int> offered = new List<int>();
            Open(f => Workbench.Click(f, "btnTB_Click"), DialogResult.No, offered);
            Assert.Equal(new[] { 2 }, offered);
            Assert.Equal("221010900101 00000001-00000050 50 50 2025-12-01", Stock());
        }
    
        // The stock file the bureau hands out imports the same way: the ranges are confirmed, then saved.
        [Fact]
        public void StockImportedFromAMediaFile()
        {
            Workbench.LoggedIn();
            SysInfo.DBType = DataBaseType.SQLite;
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fpkc-" + Guid.NewGuid().ToString("N") + ".xml");
            System.IO.File.WriteAllText(file, "<taxML><fpkc><fpzl_dm>21001</fpzl_dm><fp_dm>221010900101</fp_dm><fpqh>00003001</fpqh><fpzh>00003020</fpzh><fs>20</fs><fp_kczt_dm>10</fp_kczt_dm><rkrq>2026-04-01</rkrq><swjg_dm>12101000000</swjg_dm><swjg_mc>示例市税务局</swjg_mc></fpkc></taxML>", System.Text.Encoding.GetEncoding("gb2312"));
            List<int> offered = new List<int>();
            List<string> shown = Open(f => Workbench.Click(f, "btnDR_Click"), DialogResult.Yes, offered, file);
            System.IO.File.Delete(file);
            Assert.Equal(new[] { 1 }, offered);
            Assert.Single(shown);
            Assert.Contains("介质导入发票库存信息成功", shown[0]);
            Assert.Equal("221010900101 00003001-00003020 20 20 2026-04-01", Stock());
        }
    }
}
