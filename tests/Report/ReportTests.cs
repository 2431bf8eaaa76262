using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxCELL50Lib;
using Enterprise.Tests.CICTaxModule;
using JalraDex.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.GlobalInfo;
using Report;
using Xunit;

namespace Enterprise.Tests.Report
{
    [Collection("Database")]
    public class ReportTests
    {
        // Logged in as after the start; each entry sets up the income-tax module's own config (tax year, period).
        private static void IncomeTaxYear()
        {
            Enterprise.Tests.CICTaxModule.CICTaxSettingsTests.LoggedIn();
        }

        // Enters the return's income and cost on the guide's 涉税参数录入, as a user does.
        private static void EnterRevenue(string income, string cost)
        {
            Enterprise.Tests.CICTaxModule.CICTaxSettingsTests.OpenGuide(v => Workbench.Click(v, "lblPrepareTaxInfo_Click"), f =>
            {
                if (!(f is PeldaLin.GARVODOR.CICTaxModule.TaxInfoForm form)) return;
                form.grdvTaxInfo.SetRowCellValue(0, "cTaxInfoValue", income);
                form.grdvTaxInfo.SetRowCellValue(1, "cTaxInfoValue", cost);
                form.grdvTaxInfo.UpdateCurrentRow();
                Enterprise.Tests.CICTaxModule.CICTaxSettingsTests.Press(form, "保存");
                form.Close();
            });
        }

        private static void Press(Form form, string caption)
        {
            Enterprise.Tests.CICTaxModule.CICTaxSettingsTests.Press(form, caption);
        }

        private static void Sql(params string[] sql)
        {
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql);
        }

        private static object Call(object o, string method, params object[] args)
        {
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        private static string Saved(string code, int page, int row, int col)
        {
            return Workbench.Scalar("select cValue from FT_CL_CellData where cRepCode='" + code + "' and cYear='" + CICTaxSettingsTests.TaxYear() + "' and iPageNumber=" + page + " and iRow=" + row + " and iCol=" + col);
        }

        // Job: 年度申报表生成 from the menu, as the first entry opened, computes the annual return from the tax
        // parameters entered on the guide (营业收入, 营业成本) and the sheet's own formula, shows every amount, and saves
        // it cell by cell and as a workbook.
        [Fact]
        public void AnnualReturnGeneratedFromFormulasAndSaved()
        {
            IncomeTaxYear();
            ApplicationConfig.AccYear = SysInfo.GSSKSSYear; ApplicationConfig.AccPeriod = SysInfo.GSSKSSMonth; // as the start leaves them (the wage import's month)
            Workbench.Open("0731", f => { if (f is ReportForm form) form.Close(); else if (f.Modal) f.DialogResult = DialogResult.No; });
            EnterRevenue("8000", "3000");
            ApplicationConfig.AccYear = SysInfo.GSSKSSYear; ApplicationConfig.AccPeriod = SysInfo.GSSKSSMonth;
            Workbench.Open("0731", f =>
            {
                if (!(f is ReportForm form)) return;
                AxCell cell = form.Cell1;
                Assert.Equal(new[] { "8000", "3000", "5000", "1250" }, new[] { 5, 6, 7, 8 }.Select(r => cell.GetCellString(4, r, 0)));
                Press(form, "保存");
                form.Close();
            });
            Assert.Equal("8000", Saved("21001301", 0, 5, 4));
            Assert.Equal("5000", Saved("21001301", 0, 7, 4));
            Assert.Equal("1250", Saved("21001301", 0, 8, 4));
            Assert.Equal("1", Workbench.Scalar("select count(*) from FT_RD_Report where cRepCode='21001301' and cYear='" + CICTaxSettingsTests.TaxYear() + "' and cPeriod='-1'"));
        }

        // Rule: tax parameters saved after the return was built mark it unbuilt, so the next opening computes it anew
        // from them rather than showing the saved workbook.
        [Fact]
        public void ChangedParametersRebuildTheSavedReturn()
        {
            IncomeTaxYear();
            EnterRevenue("1000", "0");
            Workbench.Open("0731", f =>
            {
                if (f is ReportForm form) { Press(form, "保存"); form.Close(); }
            });
            EnterRevenue("9999", "0");
            Workbench.Open("0731", f =>
            {
                if (f is ReportForm form)
                {
                    Assert.Equal(9999, form.Cell1.GetCellDouble(4, 5, 0));
                    Assert.Equal(2499.75, form.Cell1.GetCellDouble(4, 8, 0));
                    form.Close();
                }
                else if (f.Modal) f.DialogResult = DialogResult.No;
            });
        }

        private static void EditLossSchedule(Action<ReportInputForm> edit)
        {
            Workbench.Open("0732", f =>
            {
                if (!(f is ReportInputForm form)) { if (f.Modal) f.DialogResult = DialogResult.No; return; } // closing unsaved: not saved
                edit(form);
                form.Close();
            });
        }

        // Puts text into the cell as typing does (the sheet's editor hands it to InputText: the form's EditFinish, then ChangeCell).
        internal static void Type(AxCell cell, int col, int row, string text)
        {
            cell.MoveToCell(col, row);
            Assert.True(cell.InputText(text));
        }

        // Job: the loss carry-forward schedule is typed into and saved, every input column (合并分立企业转入 col 5 to col 12).
        [Fact]
        public void LossScheduleEditedAndSaved()
        {
            IncomeTaxYear();
            EditLossSchedule(form =>
            {
                Type(form.Cell1, 5, 8, "-100");
                Type(form.Cell1, 6, 8, "-500");
                Type(form.Cell1, 7, 8, "200");
                Type(form.Cell1, 12, 9, "150");
                ModalDialogs.Run(() => Press(form, "保存"), DialogResult.No);
            });
            Assert.Equal("-100", Saved("21001409", 0, 8, 5));
            Assert.Equal("-500", Saved("21001409", 0, 8, 6));
            Assert.Equal("200", Saved("21001409", 0, 8, 7));
            Assert.Equal("150", Saved("21001409", 0, 9, 12));
        }

        // Rule: a year's loss may be carried forward only from a loss, and never more than it; the
        // message names the row and nothing is saved.
        [Fact]
        public void LossCarriedFromProfitIsRefused()
        {
            IncomeTaxYear();
            System.Collections.Generic.List<string> shown = null;
            EditLossSchedule(form =>
            {
                Type(form.Cell1, 6, 9, "300");
                Type(form.Cell1, 7, 9, "100");
                shown = ModalDialogs.Run(() => Press(form, "保存"), DialogResult.No);
            });
            Assert.Contains(shown, s => s.Contains("第2行\"以前年度亏损弥补额\"栏目填写有误"));
            Assert.Equal("0", Workbench.Scalar("select count(*) from FT_CL_CellData where cRepCode='21001409'"));
        }

        // Rule: a save the database refuses (another program is reading it) is not taken as done: the schedule still
        // counts as edited, so closing asks to save it.
        [Fact]
        public void ScheduleTheDatabaseRefusedIsStillToBeSaved()
        {
            IncomeTaxYear();
            System.Collections.Generic.List<string> saving = null, closing = null;
            EditLossSchedule(form =>
            {
                Type(form.Cell1, 6, 8, "-500");
                using (var reader = new System.Data.SQLite.SQLiteConnection(Singleton<DataProviderService>.Instance.GetConnectionString()))
                {
                    reader.Open();
                    using (var read = reader.BeginTransaction(IsolationLevel.ReadCommitted))
                    {
                        new System.Data.SQLite.SQLiteCommand("select count(*) from FT_CL_CellData", reader, read).ExecuteScalar();
                        saving = ModalDialogs.Run(() => Press(form, "保存"), DialogResult.No);
                    }
                }
                closing = ModalDialogs.Run(form.Close, DialogResult.No);
            });
            Assert.Contains(saving, s => s.Contains("保存报表数据时发生错误"));
            Assert.Contains(closing, s => s.Contains("是否保存"));
        }

        // Job: 附表五's 所属行业 and 附表六's 国家（地区） are list cells: Enter opens the cell's list, the item chosen is put in with
        // Enter as typed text is; saved (the industry as its code) and shown when 0701 opens them again.
        [Fact]
        public void ListCellsPickedSavedAndShown()
        {
            IncomeTaxYear();
            var picks = new[] { ("21001410", 3, 51, "其他企业"), ("21001411", 2, 7, "392 日本") };
            var shown = new System.Collections.Generic.List<string>();
            for (int pass = 0; pass < 2; pass++)
                Workbench.Open("0701", f =>
                {
                    if (f is PeldaLin.GARVODOR.CICTaxModule.CICTaxShellForm shell)
                    {
                        Control view = shell.Workspace.SelectedTab.Controls[0];
                        foreach (var p in picks) Call(view, "ReportLink_Click", view.Controls["lnk" + p.Item1], null);
                        f.Close();
                    }
                    else if (f is ReportInputForm form)
                    {
                        var p = picks.Single(t => t.Item1 == Workbench.Field<string>(form, "m_RepCode"));
                        form.Cell1.MoveToCell(p.Item2, p.Item3);
                        if (pass == 0)
                        {
                            FinancialReportTests.Key(form.Cell1, Keys.Enter);
                            ComboBox list = form.Cell1.Controls.OfType<ComboBox>().Single(c => c.Visible);
                            Assert.Equal(p.Item1 == "21001410" ? 2 : 7, list.Items.Count);
                            list.SelectedItem = p.Item4;
                            FinancialReportTests.Key(list, Keys.Enter);
                            Assert.False(list.Visible);
                            Assert.Empty(ModalDialogs.Run(() => Press(form, "保存"), DialogResult.No));
                        }
                        shown.Add(form.Cell1.GetCellString(p.Item2, p.Item3, 0));
                        form.Close();
                    }
                });
            Assert.Equal(new[] { "其他企业", "392 日本", "其他企业", "392 日本" }, shown);
            Assert.Equal("1", Saved("21001410", 0, 51, 3));
            Assert.Equal("392 日本", Saved("21001411", 0, 7, 2));
        }

        // Rule: saving 附表三 also saves the stored 主表 built from it in a hidden form; 附表三's formulas then still read
        // its own sheet and report code, not the hidden form's.
        [Fact]
        public void FormulasKeepToTheScheduleWhoseDependentsWereSaved()
        {
            IncomeTaxYear();
            object[] engine = null;
            Workbench.Open("0701", f =>
            {
                if (f is PeldaLin.GARVODOR.CICTaxModule.CICTaxShellForm shell)
                {
                    Control view = shell.Workspace.SelectedTab.Controls[0];
                    foreach (string code in new[] { "21001401", "21001408" }) Call(view, "ReportLink_Click", view.Controls["lnk" + code], null);
                    f.Close();
                }
                else if (f is ReportInputForm form)
                {
                    Assert.True(form.Cell1.InputText("100"));
                    Assert.Empty(ModalDialogs.Run(() => Press(form, "保存"), DialogResult.No));
                    engine = new object[] { global::ElriVia.telnozoExpr.ExpressionEngine.FCell == form.Cell1, ApplicationConfig.RepCode };
                    form.Close();
                }
            });
            Assert.Equal(new object[] { true, "21001408" }, engine);
        }

        // Job: saved reports are listed read-only with their stored values.
        [Fact]
        public void SavedScheduleIsShown()
        {
            IncomeTaxYear();
            ApplicationConfig.EnpInfoID = 1001;
            Sql("insert into FT_CL_CellData(cRepCode,cYear,cPeriod,iPageNumber,iRow,iCol,cFlag,cValue,iEnpInfoID) values('21001409','" + CICTaxSettingsTests.TaxYear() + "','-1',0,8,7,'','250',1001)");
            using (ReportFindForm form = new ReportFindForm(CICTaxSettingsTests.TaxYear(), "-1", "21001409", 1))
            {
                Assert.Equal(250, form.Cell1.GetCellDouble(7, 8, 0));
                Assert.True(form.Cell1.WorkbookReadonly);
            }
        }

        // The rows (text or double cells) written to an .xls file as its sheet 资产负债表.
        static void WriteSheet(string path, System.Collections.Generic.IList<object[]> rows)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sh = wb.CreateSheet("资产负债表");
            for (int r = 0; r < rows.Count; r++)
            {
                IRow row = sh.CreateRow(r);
                for (int c = 0; c < 3; c++)
                    if (rows[r][c] is double d) row.CreateCell(c).SetCellValue(d); else row.CreateCell(c).SetCellValue((string)rows[r][c]);
            }
            using (FileStream fs = File.Create(path)) wb.Write(fs);
        }

        // A report sheet with the items 货币资金 (row 1) and 短期借款 (row 5), each with two input columns.
        static AxCell BalanceSheetCells(Form host)
        {
            AxCell cell = new AxCell();
            host.Controls.Add(cell);
            cell.SetCellString(1, 6, 0, "货币资金"); cell.SetCellInput(3, 6, 0, 2); cell.SetCellInput(4, 6, 0, 2);
            cell.SetCellString(5, 6, 0, "短期借款"); cell.SetCellInput(7, 6, 0, 2); cell.SetCellInput(8, 6, 0, 2);
            return cell;
        }

        // The import form shown over the cell, as 打开 leaves it once the file is chosen: the workbook loaded, its
        // first sheet shown.
        static ImportExcelForm OpenImport(AxCell cell, string path)
        {
            ImportExcelForm form = new ImportExcelForm("21001370", cell);
            form.Show();
            DataSet data = (DataSet)Call(form, "GetDataSetFromExcel", path);
            form.GetType().GetField("m_ExcelData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, data);
            ComboBox sheets = Workbench.Field<ComboBox>(form, "cmbSheetName");
            sheets.DataSource = Workbench.Field<IList>(form, "m_SheetList");
            sheets.SelectedIndex = 0;
            Call(form, "cmbSheetName_SelectedIndexChanged", null, null);
            return form;
        }

        // Job: a balance sheet is read from an .xls file into the report's sheet, the columns matched
        // by their headings and the rows by item name.
        [Fact]
        public void BalanceSheetImportedFromExcel()
        {
            string path = Path.Combine(Path.GetTempPath(), "zcfzb.xls");
            object[][] rows = { new object[] { "项目", "年初数", "期末数" }, new object[] { "货币资金", 100d, 200d }, new object[] { "短期借款", 50d, 80d } };
            WriteSheet(path, rows);

            using (Form host = new Form())
            {
                AxCell cell = BalanceSheetCells(host);
                ImportExcelForm form = OpenImport(cell, path);
                // Without the item column chosen nothing can be matched: the import is refused.
                Assert.Contains(ModalDialogs.Run(() => Workbench.Click(form, "btnImport_Click")), s => s.Contains("缺少导入时必须具备的选项"));
                Assert.Equal(0, cell.GetCellDouble(3, 6, 0));
                Workbench.Click(form, "btnAutoChoice_Click");
                var shown = ModalDialogs.Run(() => Workbench.Click(form, "btnImport_Click"));
                Assert.Contains(shown, s => s.Contains("导入数据成功"));
                form.Close();
                Assert.Equal(100, cell.GetCellDouble(3, 6, 0));
                Assert.Equal(200, cell.GetCellDouble(4, 6, 0));
                Assert.Equal(80, cell.GetCellDouble(8, 6, 0));
            }
        }

        // Job: a balance sheet with more rows than the report, an item repeated further down with zeros: the item's
        // first row with values is read in. (A matched row past the report's last row used to abort the import, and
        // the repeated row's zeros were taken.)
        [Fact]
        public void LongerBalanceSheetImportsTheRowsWithValues()
        {
            string path = Path.Combine(Path.GetTempPath(), "zcfzb-long.xls");
            var rows = new System.Collections.Generic.List<object[]> { new object[] { "项目", "年初数", "期末数" } };
            foreach (string item in new[] { "应收票据", "应收账款", "预付账款", "其他应收款", "存货", "待摊费用", "长期投资", "固定资产" })
                rows.Add(new object[] { item, 10d, 20d });
            rows.Add(new object[] { "货币资金", 100d, 200d });
            rows.Add(new object[] { "短期借款", 50d, 80d });
            rows.Add(new object[] { "货币资金", 0d, 0d });
            WriteSheet(path, rows);

            using (Form host = new Form())
            {
                AxCell cell = BalanceSheetCells(host);
                ImportExcelForm form = OpenImport(cell, path);
                Workbench.Click(form, "btnAutoChoice_Click");
                var shown = ModalDialogs.Run(() => Workbench.Click(form, "btnImport_Click"));
                Assert.Contains(shown, s => s.Contains("导入数据成功"));
                form.Close();
                Assert.Equal(100, cell.GetCellDouble(3, 6, 0));
                Assert.Equal(200, cell.GetCellDouble(4, 6, 0));
                Assert.Equal(80, cell.GetCellDouble(8, 6, 0));
            }
        }
    }
}
