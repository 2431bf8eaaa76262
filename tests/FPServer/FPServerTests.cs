using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.GARVODOR.AppConfigService;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.FPServer;
using PeldaLin.GARVODOR.GlobalInfo;
using Xunit;
using Server = PeldaLin.GARVODOR.FPServer.FPServer;

namespace Enterprise.Tests.FPServer
{
    [Collection("Database")]
    public class FPServerTests
    {
        const string Fpdm = "221010900001";

        internal static void Exec(string sql)
        {
            Assert.True(Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql));
        }

        internal static string Rows(string sql)
        {
            return string.Join(";", Singleton<DataProviderService>.Instance.QueryData(sql).Tables[0].Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        internal static string Dir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fpserver" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // The registered taxpayer with its synced stock (00001001-00001100, 00002001-00002050 of 221010900001, free) and
        // client 1 (前台一号) made valid in 客户端管理 (1011).
        static void Seed()
        {
            Workbench.LoggedIn();
            FPManagement.InvoiceStockTests.SyncStock();
            Open("1011", f =>
            {
                DataTable clients = Workbench.Field<DataSet>(f, "dsClient").Tables[0];
                clients.Rows[0]["ClientName"] = "前台一号";
                clients.Rows[0]["IsValid"] = true;
                Workbench.Field<Button>(f, "btnSave").PerformClick();
            });
        }

        static DataGridView Grid(Form f, string grid)
        {
            return Workbench.Field<DataGridView>(Workbench.Field<DevExpress.XtraGrid.GridControl>(f, grid), "Grid");
        }

        // Opens the module; work gets its form; message boxes are answered (answer) and their texts returned; a file
        // dialog gets file, a folder dialog gets folder.
        internal static List<string> Open(string code, Action<Form> work, string file = null, string folder = null, DialogResult answer = DialogResult.OK)
        {
            List<string> shown = new List<string>();
            Workbench.Open(code, f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null) { shown.Add(text.GetValue(f).ToString()); f.DialogResult = answer; }
                else if (f.GetType().Name == "ProgressUi") return;
                else if (f.GetType().Name == "DialogForm")
                {
                    object owner = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    if (owner is FolderBrowserDialog) { ((FolderBrowserDialog)owner).SelectedPath = folder; f.DialogResult = DialogResult.OK; return; }
                    Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                    ((ComboBox)field("fileNameComboBox")).Text = file;
                    ((Button)field("openSaveButton")).PerformClick();
                }
                else { try { work(f); } catch (Exception ex) { throw new InvalidOperationException(f.GetType().Name + ": " + ex, ex); } f.Close(); }
            });
            return shown;
        }

        static void Edition(EditionType e)
        {
            typeof(SysInfo).GetField("editionType", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, e);
        }

        // Job 4a: the server lists as many clients as the tax office allows, saves them, exports a client's set-up to
        // media (media edition); the client machine imports it and becomes that client.
        [Fact]
        public void ClientSetupIsExportedToMediaAndImportedOnTheClient()
        {
            Workbench.LoggedIn(); // the bureau allows 2 clients and approved 仓储业 first (stand-in csh.xml)
            string media = Dir();
            Edition(EditionType.Tax200);
            try
            {
                List<string> shown = Open("1011", f =>
                {
                    if (f is frmFPHYManager)
                    {
                        Workbench.Field<CheckedListBox>(f, "lstHYMX").SetItemChecked(0, true);
                        Workbench.Click(f, "btnSave_Click");
                        return;
                    }
                    DataTable clients = Workbench.Field<DataSet>(f, "dsClient").Tables[0];
                    Assert.Equal("1 2", string.Join(" ", clients.Rows.Cast<DataRow>().Select(r => r["ClientID"])));
                    clients.Rows[0]["ClientName"] = "前台一号";
                    clients.Rows[0]["IsValid"] = true;
                    Workbench.Click(f, "btnSave_Click");
                    Workbench.Field<GridView>(f, "gridView1").FocusedRowHandle = 0;
                    Workbench.Click(f, "btnBusinessManager_Click");
                    Workbench.Click(f, "btnInfoExport_Click");
                }, folder: media);
                Assert.Equal(new[] { "保存成功！", "保存成功！" }, shown);
            }
            finally { Edition(EditionType.None); }
            Assert.Equal("1 前台一号 2 True;2 客户端2 2 False", Rows("select ClientID,ClientName,ComunicationType,IsValid from GARVODOR_FP_Client order by ClientID"));
            Assert.Equal("1 7 09 仓储业 21001", Rows("select ClientID,FPHY_DM,FPHYMX_DM,FPHYMX_MC,FPZL_DM from GARVODOR_FP_HYMX where ClientID=1"));
            Assert.Equal(new[] { "fpClient_1.xml", "fphy_1.xml", "fpkg_0.xml" }, Directory.GetFiles(media).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray());

            Workbench.LoggedIn(); // the client machine
            List<string> imported = Open("1015", f => Workbench.Click(f, "btnImport_Click"), file: Path.Combine(media, "fpClient_1.xml"));
            Assert.Equal(new[] { "导入客户端信息成功！" }, imported);
            Assert.Equal("1 前台一号 2 True", Rows("select ClientID,ClientName,ComunicationType,IsValid from GARVODOR_FP_Client"));
            Assert.Equal("1", SysInfo.GetClientID());
            Directory.Delete(media, true);
        }

        // Job 1011: with more clients stored than the bureau now allows, the list is rebuilt (the stored ones go on saving);
        // 业务管理 on a listed client before saving opens that client's trades.
        [Fact]
        public void TradesOfARebuiltClientOpenBeforeTheListIsSaved()
        {
            Workbench.LoggedIn(); // the bureau allows 2 clients
            Exec("insert into GARVODOR_FP_Client (ClientID,ClientName,ComunicationType,IsValid,IsUse,Note) values (1,'旧一','1',1,0,''),(2,'旧二','1',1,0,''),(3,'旧三','1',1,0,'')");
            List<int> opened = new List<int>();
            List<string> shown = Open("1011", f =>
            {
                if (f is frmFPHYManager) { opened.Add(Workbench.Field<int>(f, "clientID")); return; }
                Workbench.Field<GridView>(f, "gridView1").FocusedRowHandle = 1;
                Workbench.Click(f, "btnBusinessManager_Click");
            }, answer: DialogResult.No);
            Assert.Equal(new[] { 2 }, opened);
            Assert.Equal(new[] { "数据已经修改，是否保存？" }, shown);
        }

        // Job 4b (Standard edition): the synced stock is free stock; the code is picked from the grid's drop-down (the free
        // stock's codes), which gives the range's first free number; 30 numbers from 00001021 go to client 1, the free
        // stock keeps the rest.
        [Fact]
        public void AllocatedRangeIsCutOutOfTheFreeStock()
        {
            Seed();
            List<string> shown = Open("1012", f =>
            {
                Workbench.Field<Button>(f, "btnAdd").PerformClick();
                GridView v = Workbench.Field<GridView>(f, "gridView1");
                v.FocusedRowHandle = 0;
                v.SetRowCellValue(0, "FPZL_DM", "21001");
                DataGridView g = Grid(f, "gridControl1");
                g.CurrentCell = g.Rows[0].Cells["colFP_DM"];
                g.BeginEdit(true);
                ComboBox code = (ComboBox)g.EditingControl;
                Assert.Equal(new[] { Fpdm }, code.Items.Cast<object>().Select(Convert.ToString));
                code.SelectedIndex = 0;
                g.EndEdit();
                Assert.Equal("00001001", v.GetRowCellValue(0, "FPQH"));
                v.SetRowCellValue(0, "FPQH", "00001021");
                v.SetRowCellValue(0, "FS", 30);
                Assert.Equal("00001050", v.GetRowCellValue(0, "FPZH"));
                Workbench.Field<Button>(f, "btnSave").PerformClick();
            });
            Assert.Equal(new[] { "保存成功！" }, shown);
            Assert.Equal("00001001 00001020 20 0;00001021 00001050 30 1;00001051 00001100 50 0;00002001 00002050 50 0", Rows("select FPQH,FPZH,FS,ClientID from GARVODOR_FP_KC order by FPQH"));
        }

        // Job 1011: the validity chosen in the grid's drop-down is what is saved, and the grid goes on working after the save.
        [Fact]
        public void ClientValidityChosenInTheGridIsSaved()
        {
            Workbench.LoggedIn();
            List<string> shown = Open("1011", f =>
            {
                DataGridView g = Grid(f, "gridControl1");
                g.Focus();
                g.CurrentCell = g.Rows[0].Cells["colIsValid"];
                g.BeginEdit(true);
                ((ComboBox)g.EditingControl).SelectedIndex = 0;
                Button save = Workbench.Field<Button>(f, "btnSave");
                save.Focus();
                save.PerformClick();
                g.Focus();
                g.CurrentCell = g.Rows[1].Cells["colIsValid"];
            });
            Assert.Equal(new[] { "保存成功！" }, shown);
            Assert.Equal("1 True;2 False", Rows("select ClientID,IsValid from GARVODOR_FP_Client order by ClientID"));
        }

        // Job 4c: the invoices a media client issued are read from its file and stored under that client, with the names
        // of their industry details.
        [Fact]
        public void InvoicesIssuedOnAClientAreImported()
        {
            Seed();
            string media = Dir();
            DataTable t = new DataTable("fpyj");
            foreach (string c in "fpzl_dm ysfpdm bzfpdm fpdmkz fphm zfbz zfyy kprq kpje kpr fkfnsrsbh fkfmc fkfdz skfnsrsbh skfmc skr fphy_dm fphymx_dm".Split(' '))
                t.Columns.Add(c, c == "kpje" ? typeof(decimal) : c == "kprq" ? typeof(DateTime) : typeof(string));
            t.Rows.Add("21001", Fpdm, Fpdm, Fpdm, "00001021", "0", "", new DateTime(2026, 5, 6), 100m, "张三", "", "沈阳某物流有限公司", "", Workbench.Nsrsbh, "示例科技有限公司", "李四", "7", "09");
            t.Rows.Add("21001", Fpdm, Fpdm, Fpdm, "00001022", "1", "填错", new DateTime(2026, 5, 7), 50m, "张三", "", "沈阳某商店", "", Workbench.Nsrsbh, "示例科技有限公司", "李四", "7", "09");
            DataSet ds = new DataSet("fpyj");
            ds.Tables.Add(t);
            ds.WriteXml(Path.Combine(media, "fpyj_1.xml"), XmlWriteMode.WriteSchema);
            List<string> shown = Open("1013", f =>
            {
                Workbench.Click(f, "btnImport_Click");
                Workbench.Click(f, "btnOK_Click");
            }, file: Path.Combine(media, "fpyj_1.xml"));
            Assert.Equal(new[] { "导入成功！" }, shown);
            Assert.Equal("00001021 0 100 沈阳某物流有限公司 1 0 仓储业 辽宁省仓储业统一发票;00001022 1 50 沈阳某商店 1 0 仓储业 辽宁省仓储业统一发票",
                Rows("select FPHM,ZFBZ,KPJE,FKFMC,ClientID,SCBZ,FPHYMX_MC,FPHYMX_KJMC from garvodor_fp_kp order by FPHM"));
            Directory.Delete(media, true);
        }

        // Job 4d: a real-estate project is given to client 1 and exported as the encrypted .xmr file the client reads.
        [Fact]
        public void ProjectsGivenToAClientAreExportedAsXmrFile()
        {
            Seed();
            XMGL.XmglJobsTests.RegisterRealEstateProject("阳光花园", "BDC001");
            string dir = Dir();
            List<string> shown = Open("1014", f =>
            {
                Workbench.Field<ListBox>(f, "listSour").SelectedIndex = 0;
                Workbench.Click(f, "btnAdd_Click");
                Workbench.Click(f, "btnExport_Click");
            }, folder: dir);
            Assert.Equal(new[] { "项目已经成功导出！" }, shown);
            Assert.Equal("BDC001 阳光花园 1 前台一号", Rows("select XMBH,XMMC,ClientId,ClientName from GARVODOR_XMFP"));
            string file = Assert.Single(Directory.GetFiles(dir));
            Assert.StartsWith("xmgl_前台一号_", Path.GetFileName(file));
            Assert.EndsWith(".xmr", file);
            ICryptoTransform t = new TripleDESCryptoServiceProvider().CreateDecryptor(Encoding.ASCII.GetBytes("PLACEHOLDER_24_BYTE_KEY!"), new byte[] { 0x09, 0x2D, 0x8B, 0x19, 0x3A, 0xB7, 0xD9, 0x33 });
            EXPORT export;
            using (Stream s = new CryptoStream(File.OpenRead(file), t, CryptoStreamMode.Read))
                export = (EXPORT)new XmlSerializer(typeof(EXPORT)).Deserialize(s);
            Assert.Equal("1 前台一号 " + Workbench.Djxh + " BDC001 阳光花园", export.CLIENT.ClientID + " " + export.CLIENT.ClientName + " " + export.NSRDZDAH + " " + export.XMS[0].XMBH + " " + export.XMS[0].XMMC);
            Directory.Delete(dir, true);
        }

        static DataSet Ranges(params string[] rows)
        {
            DataTable t = new DataTable("KC");
            foreach (string c in new[] { "ID", "FPZL_DM", "FP_DM", "FPQH", "FPZH", "FS", "SYSL", "ClientID" })
                t.Columns.Add(c, c == "ID" || c == "FS" || c == "SYSL" || c == "ClientID" ? typeof(long) : typeof(string));
            foreach (string r in rows)
            {
                string[] v = r.Split(' '); // kind code start end client
                t.Rows.Add(t.Rows.Count + 1, v[0], v[1], v[2], v[3], long.Parse(v[3]) - long.Parse(v[2]) + 1, 0, long.Parse(v[4]));
            }
            DataSet ds = new DataSet();
            ds.Tables.Add(t);
            return ds;
        }

        static string Show(DataSet ds)
        {
            return string.Join(";", ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["FP_DM"] + ":" + r["FPQH"] + "-" + r["FPZH"] + "/" + r["FS"] + "/" + r["SYSL"] + "/" + r["ClientID"]));
        }

        // The free stock left after allocations: gaps between given ranges, the head and the tail are kept (touching
        // ranges leave no gap), other codes stay whole, counts are recomputed, and every piece is a row of its own.
        [Fact]
        public void SplitKeepsEveryUnallocatedNumberOnceInRowsOfTheirOwn()
        {
            Workbench.LoggedIn();
            DataSet free = Ranges("21001 A 00000001 00000100 0", "21001 A 00000201 00000300 0", "21001 B 00000001 00000050 0");
            DataSet given = Ranges("21001 A 00000011 00000020 1", "21001 A 00000021 00000030 2", "21001 A 00000061 00000070 1", "21001 A 00000201 00000300 2");
            DataSet left = Server.SpliteZKC(free, given);
            Assert.Equal("A:00000001-00000010/10/10/0;A:00000031-00000060/30/30/0;A:00000071-00000100/30/30/0;B:00000001-00000050/50/50/0", Show(left));
            long[] ids = left.Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ID"])).ToArray();
            Assert.Equal(ids.Length, ids.Distinct().Count());
        }

        // The clients' ranges as the total stock holds them: each range is clipped to the stock range it overlaps
        // (start, end, both sides), one lying outside every stock range is dropped.
        [Fact]
        public void ShrinkClipsClientRangesToTheStockTheyOverlap()
        {
            DataSet stock = Ranges("21001 A 00000101 00000200 0");
            DataSet used = Ranges("21001 A 00000090 00000110 1", "21001 A 00000150 00000160 2", "21001 A 00000190 00000250 3", "21001 A 00000050 00000060 4");
            Assert.Equal("A:00000101-00000110/10/10/1;A:00000150-00000160/11/11/2;A:00000190-00000200/11/11/3", Show(Server.ShrinkUsedKC(stock, used)));
            Assert.Equal("A:00000101-00000200/100/100/5", Show(Server.ShrinkUsedKC(stock, Ranges("21001 A 00000001 00000999 5"))));
        }

        // A requested range overlapping another, or not lying inside one free range, is refused with its message.
        [Fact]
        public void OverlappingOrUnavailableRangesAreRefused()
        {
            DataSet free = Ranges("21001 A 00000001 00000100 0", "21001 A 00000201 00000300 0");
            List<string> shown = ModalDialogs.Run(() =>
            {
                Assert.False(Server.CheckValidForHM(free, Ranges("21001 A 00000011 00000020 1", "21001 A 00000020 00000030 1")));
                Assert.False(Server.CheckValidForHM(free, Ranges("21001 A 00000091 00000210 1")));
                Assert.True(Server.CheckValidForHM(free, Ranges("21001 A 00000001 00000100 1", "21001 A 00000250 00000300 1")));
            });
            Assert.Equal(new[] { "消息\n分配的发票号码存在重叠：00000011 - 00000020 与 00000020 - 00000030", "消息\n分配的发票号码范围：00000091 - 00000210 不在在可用范围内！" }, shown);
        }

        // In the allocation form a range beyond the free stock is refused and nothing is saved.
        [Fact]
        public void AllocationBeyondTheFreeStockSavesNothing()
        {
            Seed();
            List<string> shown = Open("1012", f =>
            {
                Workbench.Field<Button>(f, "btnAdd").PerformClick();
                GridView v = Workbench.Field<GridView>(f, "gridView1");
                v.FocusedRowHandle = 0;
                v.SetRowCellValue(0, "FPZL_DM", "21001");
                v.SetRowCellValue(0, "FP_DM", Fpdm);
                v.SetRowCellValue(0, "FPQH", "00001091");
                v.SetRowCellValue(0, "FS", 20);
                Workbench.Field<Button>(f, "btnSave").PerformClick();
                Assert.False(f.IsDisposed);
            });
            Assert.Equal(new[] { "分配的发票号码范围：00001091 - 00001110 不在在可用范围内！", "数据已经修改，是否保存？" }, shown);
            Assert.Equal("00001001 00001100 100 0;00002001 00002050 50 0", Rows("select FPQH,FPZH,FS,ClientID from GARVODOR_FP_KC order by FPQH"));
        }

        // On a client the unused numbers of its stock are returned: the numbers already issued from the start of the
        // range are left out, the rest moves to the returned stock.
        [Fact]
        public void ClientReturnsOnlyTheNumbersNotYetIssued()
        {
            Seed();
            Open("1012", f =>
            {
                Workbench.Field<Button>(f, "btnAdd").PerformClick();
                GridView v = Workbench.Field<GridView>(f, "gridView1");
                v.FocusedRowHandle = 0;
                v.SetRowCellValue(0, "FPZL_DM", "21001");
                v.SetRowCellValue(0, "FP_DM", Fpdm);
                v.SetRowCellValue(0, "FS", 100);
                Workbench.Field<Button>(f, "btnSave").PerformClick();
            });
            SysInfo.CurrentOperatorName = "管理员";
            FPManagement.FPManagementTests.Issue("10");
            SysInfo.SaveClientID("1"); // this machine is client 1 (as 1015 imports it)
            Edition(EditionType.Client);
            List<string> shown;
            try
            {
                shown = Open("1002", f =>
                {
                    if (f is frmZIKC)
                    {
                        DataGridView kc = Workbench.Field<DataGridView>(f, "gridKC");
                        Assert.Equal("00001002 99", kc.Rows[0].Cells["FPQH"].Value + " " + kc.Rows[0].Cells["FS"].Value);
                        kc.CurrentCell = kc.Rows[0].Cells[0];
                        Workbench.Field<Button>(f, "btnTP").PerformClick();
                        return;
                    }
                    Workbench.Field<Button>(f, "btnTP").PerformClick();
                }, answer: DialogResult.Yes);
            }
            finally { Edition(EditionType.None); }
            Assert.Equal(new[] { "确认退回发票 " + Fpdm + "：00001002 - 00001100 吗？", "退票成功！" }, shown);
            Assert.Equal("00002001", Rows("select FPQH from GARVODOR_FP_KC"));
            Assert.Equal("00001002 00001100 99 1", Rows("select FPQH,FPZH,FS,ClientID from GARVODOR_FP_TPKC"));
        }
    }
}
