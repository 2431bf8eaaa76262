using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraGrid.Views.Grid;
using PeldaLin.GARVODOR.BizStatusSrv;
using PeldaLin.GARVODOR.FTDeclaration;
using PeldaLin.GARVODOR.PTFrameWork.MainNavControl.FormNavigation;
using Xunit;

namespace Enterprise.Tests.ApplyNav
{
    [Collection("Database")]
    public class WorkViewControlTests
    {
        // 张三 entered as staff through 0401 (员工基础信息).
        internal static void Staff()
        {
            NSRJCXX.NSRJCXXTests.Open<PeldaLin.GARVODOR.NSRJCXX.NSRJCXXCX>("0401", list => Workbench.Field<Button>(list, "btnAdd").PerformClick(), d =>
            {
                NSRJCXX.NSRJCXXTests.FillEmployee((PeldaLin.GARVODOR.NSRJCXX.NSRJCXX)d, "张三", "11010519491231002X");
                Workbench.Field<Button>(d, "btnOK").PerformClick();
                d.Close();
            });
        }

        // The start's sync after login (StartUpService.UpdateKFBZINFO): the PIT rates and the deduction from the tax server.
        internal static void TaxParameters()
        {
            Type start = typeof(PeldaLin.GARVODOR.Main.GSCSCX_BO).Assembly.GetType("PeldaLin.GARVODOR.Main.StartUpService");
            List<string> shown = null;
            Workbench.WithTaxServer(() => shown = ModalDialogs.Run(() => start.GetMethod("UpdateKFBZINFO", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(start, true), null)));
            Assert.Empty(shown);
        }

        // Smith, a foreign employee, entered through 0401.
        static void ForeignStaff()
        {
            List<string> entered = NSRJCXX.NSRJCXXTests.Open<PeldaLin.GARVODOR.NSRJCXX.NSRJCXXCX>("0401", list => Workbench.Field<Button>(list, "btnAdd").PerformClick(), d =>
            {
                NSRJCXX.NSRJCXXTests.FillForeignEmployee((PeldaLin.GARVODOR.NSRJCXX.NSRJCXX)d, "Smith", "E12345678");
                Workbench.Field<Button>(d, "btnOK").PerformClick();
                d.Close();
            });
            Assert.Contains("保存成功！", entered);
        }

        // Opens 0501 (个人所得税申报); on its list each form name + state is kept, the forms `tables` (T05001 if none) are
        // opened (double-click) one by one and handed to detail, then export() runs on the list. Message boxes are answered
        // OK/Yes and their texts kept. A folder dialog gets the folder `folder`.
        static List<string> Open0501(List<string> rows, Action<FrmPTDisplay> detail, Action<WorkViewControl> export, List<string> shown, string folder = null, params string[] tables)
        {
            string state = null;
            Workbench.Open("0501", f =>
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (f is WorkViewControl)
                {
                    ListView lv = Workbench.Field<ListView>(f, "lvTables");
                    state = Workbench.Field<Label>(f, "lblState").Text;
                    foreach (string table in tables.Length == 0 ? new[] { "T05001" } : tables)
                    {
                        lv.SelectedItems.Clear();
                        lv.Items.Cast<ListViewItem>().First(i => i.Text == table).Selected = true;
                        Workbench.Click(f, "lvTables_ItemActivate");
                    }
                    rows.AddRange(lv.Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + i.SubItems[2].Text));
                    export((WorkViewControl)f);
                    f.Close();
                }
                else if (f is FrmPTDisplay) { detail((FrmPTDisplay)f); f.Close(); }
                else if (text != null) { string t = text.GetValue(f).ToString(); shown.Add(t.Substring(t.IndexOf(']') + 1).Trim()); f.DialogResult = DialogResult.Yes; }
                else
                {
                    FieldInfo owner = typeof(CommonDialog).GetNestedTypes(BindingFlags.NonPublic).Select(t => t.GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)).FirstOrDefault(o => o != null && o.DeclaringType.IsInstanceOfType(f));
                    FolderBrowserDialog fbd = owner == null ? null : owner.GetValue(f) as FolderBrowserDialog;
                    if (fbd != null) { fbd.SelectedPath = folder; f.DialogResult = DialogResult.OK; }
                }
            });
            return new List<string> { state };
        }

        // 添加 a row for the employee chosen, types the values into it (column, value, ...) and 保存.
        static void AddRow(FrmPTDisplay d, params object[] cells)
        {
            Workbench.Field<Button>(d, "btnAdd").PerformClick();
            GridView view = Workbench.Field<FTBaseGrid>(d, "m_grid").grdvPTBase;
            for (int i = 0; i < cells.Length; i += 2)
                view.SetRowCellValue(0, (string)cells[i], cells[i + 1]);
            Workbench.Field<Button>(d, "btnSave").PerformClick();
        }

        // Job 2: a month's wage row is added for the employee in T05001's grid, typed, its tax computed by the rates and deduction
        // the start fetched, saved (a save with nothing changed is refused first), listed as 已填写, exported as one XML
        // document (root holding taxpayers, details and summary) and as the passworded ZIP of summary and detail, which is logged.
        [Fact]
        public void RowEnteredInTheMonthsFormIsSavedListedAndExported()
        {
            Workbench.LoggedIn();
            TaxParameters();
            Staff();
            List<string> rows = new List<string>(), shown = new List<string>();
            string file = null, dir = Path.Combine(Path.GetTempPath(), "gszip" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Open0501(rows, d =>
            {
                Workbench.Field<Button>(d, "btnSave").PerformClick();
                AddRow(d, "F05001008", 10000m, "F05001009", 400m);
            }, f =>
            {
                Workbench.Click(f, "btnExportXml_Click");
                file = shown.Last().Substring("申报数据已导出到：".Length);
                Workbench.Click(f, "btnExportZip_Click");
            }, shown, dir);
            Assert.Equal(new[] { "记录未改变，无需保存！", "申报明细数据保存成功！", "数据查询成功，是否上传！" }, shown.Take(3));
            Assert.Equal("T05001[已填写]", rows[0]);
            // 10000 - 400 insurance - 5000 deduction = 4600: 10 % less 210
            Assert.Equal("张三 201 11010519491231002X 10000 400 400 5000 4600 0.1 210 250 250 Y 1", Workbench.Scalar("select " + string.Join("||' '||", "F05001002 F05001003 F05001004 F05001008 F05001009 F05001014 F05001016 F05001019 F05001020 F05001021 F05001022 F05001026 YXBZ PCLSH".Split(' ').Select(c => "ifnull(" + c + ",'-')")) + " from T05001"));
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            Assert.Equal(new[] { "NSRJBXX", "gsmxxx", "HZSBB" }, doc.DocumentElement.ChildNodes.OfType<XmlElement>().Select(e => e.Name));
            Assert.Equal("10000", doc.SelectSingleNode("//gsmxxx/ITEM/jbgz").InnerText);
            Assert.Equal("201|11010519491231002X|张三|250|1|10000|250", string.Join("|", new[] { "//NSRJBXX/ITEM/zjlx", "//NSRJBXX/ITEM/zjhm", "//NSRJBXX/ITEM/nsrxm", "//gsmxxx/ITEM/ykjse", "//HZSBB//NSRS", "//HZSBB//JBGZ", "//HZSBB//YKJSE" }.Select(x => doc.SelectSingleNode(x).InnerText)));
            string zip = Assert.Single(Directory.GetFiles(dir));
            using (var zf = new ZipFile(zip) { Password = "ZIP_PASSWORD_PLACEHOLDER" })
            {
                string[] names = zf.Cast<ZipEntry>().Select(en => en.Name).OrderBy(n => n).ToArray();
                Assert.Equal(new[] { "HZ_", "MX_" }, names.Select(n => n.Substring(0, 3)));
                Assert.Contains("<NSRS>1</NSRS>", new StreamReader(zf.GetInputStream(zf.GetEntry(names[0]))).ReadToEnd());
            }
            Directory.Delete(dir, true);
            Assert.Equal("T05001|已导出|admin|1", Workbench.Scalar("select tablecode||'|'||sbzt||'|'||operator||'|'||(select count(*) from T05001 where sbid=1) from GARVODOR_SB_Log"));
            // reopened, the saved row's income is changed and saved: 12000 - 400 - 5000 = 6600, 10 % less 210
            Open0501(rows, d =>
            {
                Workbench.Field<FTBaseGrid>(d, "m_grid").grdvPTBase.SetRowCellValue(0, "F05001008", 12000m);
                Workbench.Field<Button>(d, "btnSave").PerformClick();
            }, f => { }, shown);
            Assert.Equal("12000 6600 450", Workbench.Scalar("select F05001008||' '||F05001019||' '||F05001026 from T05001"));
        }

        // 删除 of a saved row leaves a row added since, not yet saved, to 保存.
        [Fact]
        public void RowAddedIsSavedAfterASavedRowIsDeleted()
        {
            Workbench.LoggedIn();
            TaxParameters();
            Staff();
            Open0501(new List<string>(), d =>
            {
                AddRow(d, "F05001008", 5000m);
                GridView view = Workbench.Field<FTBaseGrid>(d, "m_grid").grdvPTBase;
                Workbench.Field<Button>(d, "btnAdd").PerformClick();
                view.SetRowCellValue(1, "F05001008", 9000m);
                view.FocusedRowHandle = 0;
                Workbench.Field<Button>(d, "btnDelete").PerformClick();
                Workbench.Field<Button>(d, "btnSave").PerformClick();
            }, f => { }, new List<string>());
            Assert.Equal("9000", Workbench.Scalar("select group_concat(F05001008) from T05001"));
        }

        // Every form of the month's list opens its grid for the employees (none stops at a column its grid or filter reads).
        [Fact]
        public void EveryFormOfTheMonthOpens()
        {
            Workbench.LoggedIn();
            Staff();
            List<string> rows = new List<string>(), opened = new List<string>();
            Open0501(rows, d => opened.Add(d.Text.Substring(0, d.Text.IndexOf('（'))), f => { }, new List<string>(), null,
                Enum.GetNames(typeof(PeldaLin.GARVODOR.PTFrameWork.TableName)).Where(n => n.StartsWith("T050")).ToArray());
            Assert.Equal(17, opened.Count);
            Assert.Equal(new[] { "正常工资薪金收入", "外籍正常工资薪金收入", "全年一次性奖金收入", "非工薪资金收入" }, opened.Take(4));
        }

        // Job 3: a non-wage row (T05003) for the employee, its income item picked above the grid before 添加, typed, its
        // taxable amount and tax computed, saved and listed as 已填写; the XML export carries it in its detail and summary.
        [Fact]
        public void NonWageRowIsSavedWithItsIncomeItemAndExported()
        {
            Workbench.LoggedIn();
            Staff();
            List<string> rows = new List<string>(), shown = new List<string>();
            string file = null;
            Open0501(rows, d =>
            {
                Workbench.Field<ComboBox>(d, "cmbSDXM").SelectedValue = "0400";
                AddRow(d, "F05003012", 3000m, "F05003014", 800m, "F05003018", 0.2m);
            }, f =>
            {
                Workbench.Click(f, "btnExportXml_Click");
                file = shown.Last().Substring("申报数据已导出到：".Length);
            }, shown, null, "T05003");
            Assert.Equal("申报明细数据保存成功！", shown[0]);
            Assert.Contains("T05003[已填写]", rows);
            // 3000 - 800 = 2200 at 20 %
            Assert.Equal("张三 201 11010519491231002X 0400 156 3000 2200 440 440", Workbench.Scalar("select F05003001||' '||F05003002||' '||F05003003||' '||SDXM_DM||' '||GJ_DM||' '||F05003012||' '||F05003017||' '||F05003020||' '||F05003022 from T05003"));
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            Assert.Equal("04|0400|3000|2200|440|04 劳务报酬所得|440", string.Join("|", new[] { "//gsmxxx/ITEM/sdxm", "//gsmxxx/ITEM/jsrd", "//gsmxxx/ITEM/jbgz", "//gsmxxx/ITEM/ynssde", "//gsmxxx/ITEM/ykjse", "//HZSBB//SDXM", "//HZSBB//YKJSE" }.Select(x => doc.SelectSingleNode(x).InnerText)));
        }

        // A special-industry wage row (T05007): the XML export's detail carries the tax withheld (F05007240) that its summary
        // sums, under the same element names as the other forms' details.
        [Fact]
        public void SpecialIndustryRowIsExportedWithTheTaxItsSummarySums()
        {
            Workbench.LoggedIn();
            TaxParameters();
            Staff();
            List<string> rows = new List<string>(), shown = new List<string>();
            string file = null;
            Open0501(rows, d => AddRow(d, "F05007901", 120000m, "F05007090", 4800m, "F05007160", 60000m, "F05007190", 0.1m, "F05007200", 2520m), f =>
            {
                Workbench.Click(f, "btnExportXml_Click");
                file = shown.Last().Substring("申报数据已导出到：".Length);
            }, shown, null, "T05007");
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            Assert.Equal("3000|3000|1", string.Join("|", new[] { "//gsmxxx/ITEM/ykjse", "//HZSBB//YKJSE" }.Select(x => decimal.Parse(doc.SelectSingleNode(x).InnerText).ToString("0"))
                .Concat(new[] { doc.SelectNodes("//gsmxxx/ITEM/nynse").Count.ToString() })));
        }

        // Job 4: the foreign staff's form (T05002) lists the foreign employee only (entered through 0401); his row, with its
        // 适用公式 chosen, is saved with the tax by the monthly brackets the start fetched.
        [Fact]
        public void ForeignStaffRowIsSavedWithItsTax()
        {
            Workbench.LoggedIn();
            TaxParameters();
            Staff();
            ForeignStaff();
            List<string> rows = new List<string>(), shown = new List<string>(), staff = new List<string>();
            Open0501(rows, d =>
            {
                staff.AddRange(Workbench.Field<ComboBox>(d, "cmbNSR").Items.Cast<object>().Select(i => i.ToString().Trim()));
                AddRow(d, "F05002050", "公式一", "F05002090", 20000m, "F05002110", 5000m);
            }, f => { }, shown, null, "T05002");
            Assert.Equal(new[] { "Smith" }, staff);
            Assert.Equal("申报明细数据保存成功！", shown[0]);
            // 20000 - 5000 = 15000: 20 % less 1410
            Assert.Equal("Smith E12345678 840 公式一 20000 15000 0.2 1410 1590 1590", Workbench.Scalar("select F05002020||' '||F05002032||' '||F05002040||' '||F05002050||' '||F05002090||' '||F05002140||' '||F05002150||' '||F05002160||' '||F05002170||' '||F05002190 from T05002"));
        }

        // Each form of the list (the staff's, T05005 and T05011 the foreign employee's) takes a row for the employee: its income and the
        // other figures typed, its tax worked out by the form's formulas (T05005's and T05010's rate and quick deduction by the
        // monthly brackets the start fetched), saved, marked [已填写] and shown again on reopening;
        // the XML export carries the rows of the forms it reads (their 境内收入额) and the ZIP export one line a row.
        // Each form: table, the column of its tax to withhold, that tax, its 境内收入额 in the exports (null: not read), the typed (column, value)
        // pairs, the income first.
        static readonly object[][] Forms =
        {
            new object[] { "T05004", "F05004044", 360m, 12000m, "F05004918", 12000m, "F05004040", 0.03m },
            new object[] { "T05005", "F05005170", 790m, null, "F05005100", 10000m, "F05005090", 20 },
            new object[] { "T05006", "F05006260", 175m, null, "F05006170", 3000m, "F05006090", 200m, "F05006210", 0.1m, "F05006220", 105m },
            new object[] { "T05007", "F05007240", 3000m, 120000m, "F05007901", 120000m, "F05007090", 4800m, "F05007160", 60000m, "F05007190", 0.1m, "F05007200", 2520m },
            new object[] { "T05008", "F05008260", 5290m, 60000m, "F05008180", 60000m, "F05008190", 10, "F05008160", 5000m, "F05008220", 0.1m, "F05008230", 210m },
            new object[] { "T05009", "F05009912", 1480m, 100000m, "F05009080", 100000m, "F05009090", 60000m, "F05009100", 5, "F05009200", 0.1m, "F05009210", 2520m },
            new object[] { "T05010", "F05010250", 3480m, 120000m, "F05010080", 120000m, "F05010090", 12, "F05010170", 5000m },
            new object[] { "T05011", "F05011911", 1590m, null, "F05011080", 20000m, "F05011170", 5000m, "F05011220", 0.2m, "F05011230", 1410m },
            new object[] { "T05012", "F05012044", 250m, 10000m, "F05012901", 8000m, "F05012902", 2000m, "F05012015", 400m, "F05012026", 5000m, "F05012040", 0.1m, "F05012041", 210m },
            new object[] { "T05013", "F05013160", 2340m, 36000m, "F05013080", 36000m, "F05013090", 6m, "F05013110", 0.1m, "F05013120", 210m },
            new object[] { "T05014", "F05014190", 2190m, null, "F05014100", 24000m, "F05014120", 0.1m, "F05014130", 210m },
            new object[] { "T05015", "F05015250", 740m, 10000m, "F05015080", 10000m, "F05015100", 500m, "F05015210", 0.1m, "F05015220", 210m },
            new object[] { "T05017", "F05017908", 7800m, 100000m, "F05017130", 100000m, "F05017140", 60000m, "F05017150", 1000m, "F05017180", 0.2m },
            new object[] { "T05018", "F05018230", 90m, 3000m, "F05018080", 3000m, "F05018170", 0.03m, "F05018180", 0m },
        };

        [Fact]
        public void EachFormTakesARowAndGivesItsTax()
        {
            Workbench.LoggedIn();
            TaxParameters();
            Staff();
            ForeignStaff();
            string[] tables = Forms.Select(f => (string)f[0]).ToArray();
            Func<FrmPTDisplay, object[]> form = d => Forms.First(f => (string)f[0] == Workbench.Field<PeldaLin.GARVODOR.PTFrameWork.TableInfo>(d, "m_TableInfo").TableName.ToString());
            List<string> rows = new List<string>(), shown = new List<string>();
            List<object> taxes = new List<object>(), again = new List<object>();
            Open0501(rows, d =>
            {
                object[] f = form(d);
                AddRow(d, f.Skip(4).ToArray());
                taxes.Add(Workbench.Field<FTBaseGrid>(d, "m_grid").grdvPTBase.GetRowCellValue(0, (string)f[1]));
            }, f => { }, shown, null, tables);
            Assert.Equal(Forms.Select(f => (decimal)f[2]), taxes.Select(Convert.ToDecimal));
            Assert.Equal(tables.Select(t => t + "[已填写]"), rows.Where(r => tables.Contains(r.Substring(0, 6))));
            string file = null, dir = Path.Combine(Path.GetTempPath(), "gszip" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Open0501(rows, d => again.Add(Workbench.Field<FTBaseGrid>(d, "m_grid").grdvPTBase.GetRowCellValue(0, (string)form(d)[1])), f =>
            {
                Workbench.Click(f, "btnExportXml_Click");
                file = shown.Last().Substring("申报数据已导出到：".Length);
                Workbench.Click(f, "btnExportZip_Click");
            }, shown, dir, tables);
            Assert.Equal(taxes.Select(Convert.ToDecimal), again.Select(Convert.ToDecimal));
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            object[][] exported = Forms.Where(f => f[3] != null).ToArray();
            Assert.Equal(exported.Select(f => (decimal)f[3]), doc.SelectNodes("//gsmxxx/ITEM/jnsre").Cast<XmlNode>().Select(n => decimal.Parse(n.InnerText)));
            // the ZIP holds the detail archive MX_*.zip, whose income-and-tax detail file has a line a row
            MemoryStream mx = new MemoryStream();
            using (var zf = new ZipFile(Directory.GetFiles(dir).Single()) { Password = "ZIP_PASSWORD_PLACEHOLDER" })
                zf.GetInputStream(zf.Cast<ZipEntry>().First(e => e.Name.StartsWith("MX_"))).CopyTo(mx);
            using (var zf = new ZipFile(mx) { Password = "ZIP_PASSWORD_PLACEHOLDER" })
                Assert.Equal(exported.Length, new StreamReader(zf.GetInputStream(zf.Cast<ZipEntry>().First(e => e.Name.StartsWith("MX_TW_SRJNSMXB")))).ReadToEnd().Split('\n').Count(l => l.Trim().Length > 0));
            Directory.Delete(dir, true);
        }

        // Job 1: with the month filed (the status service's build and apply steps, as a filing run in an earlier start leaves
        // them), 0501 shows it filed and read-only, and the form's grid opens read-only.
        [Fact]
        public void FiledMonthShowsFiledAndReadOnly()
        {
            Workbench.LoggedIn();
            BizStatusService earlier = (BizStatusService)Activator.CreateInstance(typeof(BizStatusService), true);
            earlier.GetPCLSH();
            earlier.BuildActionComplete();
            earlier.ApplyActionComplete();
            List<string> rows = new List<string>(), shown = new List<string>();
            bool canAdd = true;
            string state = Open0501(rows, d => canAdd = Workbench.Field<Button>(d, "btnAdd").Enabled, f => { }, shown)[0];
            Assert.Contains("申报状态：已申报    申报表只读", state);
            Assert.False(canAdd);
        }
    }
}
