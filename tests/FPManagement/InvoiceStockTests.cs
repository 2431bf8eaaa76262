using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using PeldaLin.GARVODOR.FPManagement;
using Xunit;

namespace Enterprise.Tests.FPManagement
{
    [Collection("Database")]
    public class InvoiceStockTests
    {
        // Opens 发票库存查询 (1002) while the tax-server stand-in runs; the stock form goes to work, the
        // declaration password is set when asked, the sync dialog is answered with sync (the ranges it offers are
        // counted), message texts are kept.
        static List<string> Open(Action<InvoiceStockForm> work, DialogResult sync, List<int> offered, string file = null)
        {
            List<string> shown = new List<string>();
            Workbench.WithTaxServer(() => Workbench.Open("1002", f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is InvoiceStockForm) { work((InvoiceStockForm)f); f.Close(); }
                else if (f.GetType().Name == "frmSetSBMM")
                {
                    Workbench.Field<TextBox>(f, "txtSBMM").Text = Workbench.Field<TextBox>(f, "txtQRMM").Text = "123456";
                    ((Button)f.AcceptButton).PerformClick();
                }
                else if (f is frmFPKCCXsync)
                {
                    offered.Add(((DataTable)Workbench.Field<DataGridView>(f, "gridKC").DataSource).Rows.Count);
                    f.DialogResult = sync;
                }
                else if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = DialogResult.OK; }
                else if (f.GetType().Name == "DialogForm") ChooseFile(f, file);
                else f.Close();
            }));
            return shown;
        }

        /// <summary>The stock the bureau allocated (stand-in fpkc.xml) synced through 1002: 00001001-00001100 and 00002001-00002050 of code 221010900001.</summary>
        internal static void SyncStock()
        {
            Open(f => Workbench.Field<Button>(f, "btnTB").PerformClick(), DialogResult.Yes, new List<int>());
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
            return Workbench.Scalar("select group_concat(FP_DM||' '||FPQH||'-'||FPZH||' '||FS||' '||SYSL||' '||RKRQ||' '||ClientID, ';') from (select * from GARVODOR_FP_KC order by FPQH)");
        }

        // Job 3: the stock the bureau allocated becomes the local, still unallocated stock once the new ranges are
        // confirmed, and the received ranges are recorded: the next sync offers nothing new and keeps the stock.
        [Fact]
        public void SyncedStockIsFreeStockAndItsRangesAreNotOfferedAgain()
        {
            Workbench.LoggedIn();
            List<int> offered = new List<int>();
            int listed = -1;
            List<string> shown = Open(f =>
            {
                Workbench.Field<Button>(f, "btnTB").PerformClick();
                listed = ((DataTable)Workbench.Field<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource).Rows.Count;
                Workbench.Field<Button>(f, "btnTB").PerformClick();
            }, DialogResult.Yes, offered);
            Assert.Empty(shown);
            Assert.Equal(new[] { 2 }, offered);
            Assert.Equal(2, listed);
            Assert.Equal("221010900001 00001001-00001100 100 100 2026-01-05 0;221010900001 00002001-00002050 50 50 2026-03-02 0", Stock());
            Assert.Equal("00001001-00001100;00002001-00002050", Workbench.Scalar("select group_concat(FPQH||'-'||FPZH, ';') from (select * from GARVODOR_FP_KC_LY order by FPQH)"));
        }

        // Declining the new ranges leaves the stock as it was and records nothing: the next sync offers them again.
        [Fact]
        public void DecliningTheSyncKeepsTheStockAndRecordsNothing()
        {
            Workbench.LoggedIn();
            List<int> offered = new List<int>();
            Open(f => Workbench.Field<Button>(f, "btnTB").PerformClick(), DialogResult.No, offered);
            Open(f => Workbench.Field<Button>(f, "btnTB").PerformClick(), DialogResult.No, offered);
            Assert.Equal(new[] { 2, 2 }, offered);
            Assert.Equal("", Stock());
            Assert.Equal("0", Workbench.Scalar("select count(*) from GARVODOR_FP_KC_LY"));
        }

        // The stock file the bureau hands out imports the same way (the taxpayer syncs by network and media):
        // the ranges are confirmed, then saved.
        [Fact]
        public void StockImportedFromAMediaFile()
        {
            Workbench.LoggedIn();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fpkc-" + Guid.NewGuid().ToString("N") + ".xml");
            System.IO.File.WriteAllText(file, "<taxML><fpkc><fpzl_dm>21001</fpzl_dm><fp_dm>221010900001</fp_dm><fpqh>00003001</fpqh><fpzh>00003020</fpzh><fs>20</fs><fp_kczt_dm>10</fp_kczt_dm><rkrq>2026-04-01</rkrq><swjg_dm>12101000000</swjg_dm><swjg_mc>示例市税务局</swjg_mc></fpkc></taxML>", System.Text.Encoding.GetEncoding("gb2312"));
            List<int> offered = new List<int>();
            List<string> shown = Open(f => Workbench.Field<Button>(f, "btnDR").PerformClick(), DialogResult.Yes, offered, file);
            System.IO.File.Delete(file);
            Assert.Equal(new[] { 1 }, offered);
            Assert.Single(shown);
            Assert.Contains("介质导入发票库存信息成功", shown[0]);
            Assert.Equal("221010900001 00003001-00003020 20 20 2026-04-01 0", Stock());
        }

        // A range handed out again that ends where a recorded range ends lies inside it: nothing new is offered, and the
        // import keeps the range as handed out, not an empty one past its end.
        [Fact]
        public void ImportedRangeEndingWithARecordedRangeIsNotOfferedAsNew()
        {
            Workbench.LoggedIn();
            SyncStock();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "fpkc-" + Guid.NewGuid().ToString("N") + ".xml");
            System.IO.File.WriteAllText(file, "<taxML><fpkc><fpzl_dm>21001</fpzl_dm><fp_dm>221010900001</fp_dm><fpqh>00001051</fpqh><fpzh>00001100</fpzh><fs>50</fs><fp_kczt_dm>10</fp_kczt_dm><rkrq>2026-01-05</rkrq><swjg_dm>12101000000</swjg_dm><swjg_mc>示例市税务局</swjg_mc></fpkc></taxML>", System.Text.Encoding.GetEncoding("gb2312"));
            List<int> offered = new List<int>();
            List<string> shown = Open(f => Workbench.Field<Button>(f, "btnDR").PerformClick(), DialogResult.Yes, offered, file);
            System.IO.File.Delete(file);
            Assert.Empty(offered);
            Assert.Contains("介质导入发票库存信息成功", Assert.Single(shown));
            Assert.Equal("221010900001 00001051-00001100 50 50 2026-01-05 0", Stock());
        }
    }
}
