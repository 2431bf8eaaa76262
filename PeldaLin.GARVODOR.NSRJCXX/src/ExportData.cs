/*
 * Moves tax-report data out of DevExpress grid views into Excel workbooks and opens Excel files
 * for the user. Grid contents are first flattened by GridViewData into two-dimensional arrays,
 * optionally narrowed by a row-filter expression and trimmed of a first or last row. Those arrays
 * are then written either through ExportExcelHelper or through Excel COM automation, where
 * FillSheet pastes a whole array into a sheet in one assignment. Most export methods open or
 * create a workbook, fill it, save it under a new name, and then close, release and quit Excel in
 * a finally block. Failures inside their Excel work come back as a returned message string, while
 * the Load and Print methods show dialogs or leave Excel open instead.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Reflection;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Runtime.InteropServices;
using PeldaLin.GARVODOR.PTFrameWork;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.CodeRelationService;
using System.IO;
using PeldaLin.GARVODOR.FPMonthReport;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.MsgService;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    /// <summary>
    /// A set of static helpers with no fields. Every method that drives Excel starts its own Excel
    /// instance, so calls share no state and need no particular order.
    /// </summary>
    public class ExportData
    {
        /// <summary>
        /// 员工预缴数据向excel导出
        /// </summary>
        /// <param name="saveToFilename"></param>
        /// <param name="grids"></param>
        /// <returns></returns>
        public static string SaveYYSDataToExcel(string saveToFilename, GridView[] grids)
        {
            // grids must hold at least four entries. Index 0 is required and always becomes the
            // first sheet; entries 1 to 3 may be null, and their sheets are then skipped. The
            // arrays are built before the try block, so a failure here reaches the caller as an
            // exception rather than as a returned message.
            object[,] dataSheet1 = new GridViewData(grids[0], null, null).Data;
            object[,] dataSheet2 = null;
            object[,] dataSheet3 = null;
            object[,] dataSheet4 = null;
            if (grids[1] != null)
                dataSheet2 = new GridViewData(grids[1], null, null).Data;
            if (grids[2] != null)
                dataSheet3 = new GridViewData(grids[2], null, null).Data;
            if (grids[3] != null)
                dataSheet4 = new GridViewData(grids[3], null, null).Data;

            // The helper is used in a fixed order: Initialize before any AddSheet, then the sheets
            // in the order they should appear, then Save. Clean sits in the finally block so it
            // runs whether the save succeeded or threw.
            ExportExcelHelper helper = new ExportExcelHelper();
            try
            {
                helper.Initialize();
                // Sheet titles are fixed and each sheet is written from A1, so the first row of
                // the extract occupies row 1.
                helper.AddSheet("本地发生应税行为申报事项", "A1", dataSheet1);
                if (dataSheet2 != null)
                    helper.AddSheet("本地发生代扣代缴应税行为申报事项", "A1", dataSheet2);
                if (dataSheet3 != null)
                    helper.AddSheet("异地发生应税行为申报事项", "A1", dataSheet3);
                if (dataSheet4 != null)
                    helper.AddSheet("异地发生代扣代缴行为申报事项", "A1", dataSheet4);
                helper.Save(saveToFilename);
            }
            catch (Exception eee)
            {
                // A non-empty return value signals failure: a fixed prefix, a newline and the
                // exception message. Success returns string.Empty, so callers test the result for
                // emptiness.
                return "文件导出失败！" + Environment.NewLine + eee.Message;
            }
            finally
            {
                helper.Clean();
            }

            return string.Empty;
        }

        /// <summary>
        /// 土地增值税申报表向excel导出
        /// </summary>
        /// <param name="saveToFilename"></param>
        /// <param name="grid"></param>
        /// <returns></returns>
        public static string SaveTDZZSDataToExcel(string saveToFilename, GridView grid)
        {
            // Follows the same flow as SaveYYSDataToExcel, but with one grid read unfiltered and
            // written from A1 to a single sheet named Sheet2.
            object[,] data = new GridViewData(grid, null, null).Data;

            ExportExcelHelper helper = new ExportExcelHelper();
            try
            {
                helper.Initialize();
                helper.AddSheet("Sheet2", "A1", data);
                helper.Save(saveToFilename);
            }
            catch (Exception eee)
            {
                return "文件导出失败！" + Environment.NewLine + eee.Message;
            }
            finally
            {
                helper.Clean();
            }

            return string.Empty;
        }

        /// <summary>
        /// 将DevExpress上Grid的数据导出到Excel
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="rowFilter"></param>
        /// <param name="gridView1"></param>
        /// <returns></returns>
        public static string SaveXGDataToExcel(string fileName, string rowFilter, GridView gridView1)
        {
            // rowFilter must not be null, because its Length is read. A non-empty filter is joined
            // to the WJRYBZ clause with 'and', so it must be a valid expression on its own. For
            // example, "ZT='0'" yields "ZT='0' and WJRYBZ = 'N'" for the first sheet and the same
            // text with 'Y' for the second.
            string filter01 = null;
            string filter02 = null;
            if (rowFilter.Length != 0)
            {
                filter01 = rowFilter + " and WJRYBZ = 'N'";
                filter02 = rowFilter + " and WJRYBZ = 'Y'";
            }
            else
            {
                filter01 = " WJRYBZ = 'N'";
                filter02 = " WJRYBZ = 'Y'";
            }
            object[,] dataSheet1 = null;
            object[,] dataSheet2 = null;
            // The same grid is read twice with complementary filters. A row whose WJRYBZ is
            // exactly N or Y lands on one of the two sheets; a row with any other value appears on
            // neither.
            dataSheet1 = new GridViewData(gridView1, filter01, null).Data;
            dataSheet2 = new GridViewData(gridView1, filter02, null).Data;

            object missing = null;
            // Each COM object is kept in its own variable, and all of them start as null, so the
            // finally block can tell which steps were reached and release only those objects.
            Excel.Application appExcel = null;
            Excel.Workbooks wbs = null;
            Excel._Workbook wb = null;
            Excel.Sheets wSheets = null;
            Excel._Worksheet wSheet = null;
            try
            {
                // Missing.Value stands for an omitted optional COM argument in every Excel call
                // below.
                missing = System.Reflection.Missing.Value;
                appExcel = new Excel.ApplicationClass();
                // With alerts off, Excel takes its default answer to prompts, so saving over an
                // existing file does not stop on a dialog.
                appExcel.DisplayAlerts = false;
                wbs = appExcel.Workbooks;
                // xlWBATWorksheet creates a workbook with a single worksheet. Adding one more
                // gives exactly the two sheets that items 1 and 2 refer to below.
                wb = wbs.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                wSheets = wb.Worksheets;
                wSheets.Add(missing, missing, 1, missing);
                wSheet = (Excel._Worksheet)(wSheets.get_Item(1));
                // FillSheet renames a sheet only when its array has rows and columns. An empty
                // array leaves the sheet blank and under Excel's default name.
                FillSheet(wSheet, "非外籍人员信息", "A1", dataSheet1);
                wSheet = (Excel._Worksheet)(wSheets.get_Item(2));
                FillSheet(wSheet, "外籍人员信息", "A1", dataSheet2);
                wb._SaveAs(fileName, missing, missing, missing, missing, missing,
                    Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            }
            catch (Exception eee)
            {
                return "文件导出失败！" + Environment.NewLine + eee.Message;
            }
            finally
            {
                // Cleanup order: close the workbook without saving, close the Workbooks
                // collection, release each COM wrapper, quit Excel, then release the application.
                // GC.Collect at the end lets wrappers that were never released explicitly, such as
                // the ranges made inside FillSheet, be finalized so their references to Excel are
                // dropped.
                if (wb != null)
                    wb.Close(false, missing, missing);
                if (wbs != null)
                    wbs.Close();
                if (wSheet != null)
                    Marshal.ReleaseComObject(wSheet);
                if (wSheets != null)
                    Marshal.ReleaseComObject(wSheets);
                if (wb != null)
                    Marshal.ReleaseComObject(wb);
                if (wbs != null)
                    Marshal.ReleaseComObject(wbs);
                wSheet = null;
                wSheets = null;
                wb = null;
                wbs = null;
                if (appExcel != null)
                    appExcel.Quit();
                if (appExcel != null)
                    Marshal.ReleaseComObject(appExcel);
                appExcel = null;
                GC.Collect();
            }

            return string.Empty;
        }

        /// <summary>
        /// Fills an existing template with three filtered groups of rows and saves the result under
        /// saveFileName. The template is only read, since it is closed without saving. Returns
        /// string.Empty on success or the failure message.
        /// </summary>
        public static string SaveNSRToExcelTemplate(string moduleFileName, string saveFileName,
            string rowFilter, GridView gridView1)
        {
            string filter01 = null;
            string filter02 = null;
            string filter03 = null;
            // Every group requires GYBZ='Y' and ZT='0'. The groups then split on WJRYBZ and, for
            // rows with WJRYBZ 'N', on isXSFYDBGRY: N goes to the first array and Y to the third.
            // As in SaveXGDataToExcel, rowFilter must be non-null and is joined with 'and'.
            if (rowFilter.Length != 0)
            {
                filter01 = rowFilter + " and WJRYBZ = 'N' and GYBZ='Y' and ZT='0' and isXSFYDBGRY='N'";
                filter02 = rowFilter + " and WJRYBZ = 'Y' and GYBZ='Y' and ZT='0'";
                filter03 = rowFilter + " and WJRYBZ = 'N' and GYBZ='Y' and ZT='0' and isXSFYDBGRY='Y'";
            }
            else
            {
                filter01 = " WJRYBZ = 'N' and GYBZ='Y' and ZT='0' and isXSFYDBGRY='N'";
                filter02 = " WJRYBZ = 'Y' and GYBZ='Y' and ZT='0'";
                filter03 = " WJRYBZ = 'N' and GYBZ='Y' and ZT='0' and isXSFYDBGRY='Y'";
            }
            // Passed as the third GridViewData argument for all three groups, so the three arrays
            // are built with the same column settings.
            string[] ignoreColumns = new string[]{"colGH", "colXMZW",
                    "colSFZZLX",
                    "colSFZZHM"
            };
            string[,] dataSheet1 = null;
            string[,] dataSheet2 = null;
            string[,] dataSheet3 = null;
            dataSheet1 = new GridViewData(gridView1, filter01, ignoreColumns).Data;
            dataSheet2 = new GridViewData(gridView1, filter02, ignoreColumns).Data;
            dataSheet3 = new GridViewData(gridView1, filter03, ignoreColumns).Data;
            // 删除第一行
            dataSheet1 = DeleteFirstRow(dataSheet1);
            // DeleteFirstRow needs at least one row in each array. With zero rows the new length
            // is -1 and the allocation throws; this happens before the try block, so the caller
            // gets an exception instead of a message.
            dataSheet2 = DeleteFirstRow(dataSheet2);
            dataSheet3 = DeleteFirstRow(dataSheet3);

            object missing = System.Reflection.Missing.Value;
            Excel.Application appExcel = null;
            Excel.Workbooks wbs = null;
            Excel._Workbook wb = null;
            // Holds Excel's own alert setting so the finally block can put it back before
            // quitting.
            bool _DisplayAlerts = true;

            try
            {
                appExcel = new Excel.ApplicationClass();
                _DisplayAlerts = appExcel.DisplayAlerts;
                appExcel.DisplayAlerts = false;
                wbs = appExcel.Workbooks;
                wb = wbs._Open(moduleFileName, missing, missing,
                    missing, missing, missing, missing, missing, missing, false, missing, missing, missing);
                // Sheets are matched by exact name. If the template lacks one of the three names,
                // that group is simply not written, and sheets with other names are left
                // untouched. Writing starts at A2, so row 1 of each template sheet is kept.
                foreach (Excel._Worksheet sheet in wb.Worksheets)
                {
                    if (sheet.Name == "正常工资薪金收入")
                    {
                        FillSheet(sheet, "正常工资薪金收入", "A2", dataSheet1);
                    }
                    if (sheet.Name == "外籍正常工资薪金收入")
                    {
                        FillSheet(sheet, "外籍正常工资薪金收入", "A2", dataSheet2);
                    }
                    if (sheet.Name == "实行销售费用大包干人员月工资薪金收入预缴")
                    {
                        FillSheet(sheet, "实行销售费用大包干人员月工资薪金收入预缴", "A2", dataSheet3);
                    }
                }
                wb._SaveAs(saveFileName, missing, missing, missing, missing, missing,
                    Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            }
            catch (Exception eee)
            {
                return "文件导出失败！" + Environment.NewLine + eee.Message;
            }
            finally
            {
                // Alerts are restored before the workbook closes. Close(false) discards changes in
                // the opened template, whose filled copy has already been saved under the new
                // name.
                if (appExcel != null)
                    appExcel.DisplayAlerts = _DisplayAlerts;
                if (wb != null)
                    wb.Close(false, missing, missing);
                if (wbs != null)
                    wbs.Close();
                if (appExcel != null)
                    appExcel.Quit();
            }
            return string.Empty;
        }
        /// <summary>
        /// 删除第一行数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string[,] DeleteFirstRow(string[,] data)
        {
            // Copies every row except row 0 into a new array that is one row shorter and the same
            // width. For example, a 5 x 8 array becomes 4 x 8, holding old rows 1 to 4. The input
            // needs at least one row, because a length of -1 makes the allocation throw.
            int rowNum = data.GetLength(0);//行数
            int columnNum = data.GetLength(1);//列数
            string[,] newData = new string[rowNum - 1, columnNum];
            for (int i = 1; i < rowNum; i++)
            {
                for (int j = 0; j < columnNum; j++)
                {
                    newData[i - 1, j] = data[i, j];
                }
            }
            return newData;
        }
        /// <summary>
        /// 删除最后一行数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private static string[,] DeleteLastRow(string[,] data)
        {
            // Keeps rows 0 through rowNum-2 and drops the last one, so a 4 x 8 array becomes 3 x
            // 8. It has the same one-row minimum as DeleteFirstRow.
            int rowNum = data.GetLength(0);//行数
            int columnNum = data.GetLength(1);//列数
            string[,] newData = new string[rowNum - 1, columnNum];
            for (int i = 0; i < rowNum - 1; i++)
            {
                for (int j = 0; j < columnNum; j++)
                {
                    newData[i, j] = data[i, j];
                }
            }
            return newData;
        }
        /// <summary>
        /// 合并所属期起止
        /// </summary>
        /// <param name="data"></param>
        private static void JoinSSSQAndMoveYSXM(string[,] data)
        {
            // Rewrites the array in place and needs at least eight columns. Column 3 becomes a
            // date span built from columns 2 and 3, column 2 takes column 1's value, and column 7
            // is reformatted as a percentage.
            int rowNum = data.GetLength(0);//行数
            for (int i = 0; i < rowNum; i++)
            {
                // The span is built only when both date cells are non-empty; otherwise column 3
                // keeps its text. Each date must parse with Convert.ToDateTime under the current
                // culture. The result reads yyyy年MM月dd日 至 yyyy年MM月dd日, with the month and day
                // padded to two digits.
                if (data[i, 2] != string.Empty && data[i, 3] != string.Empty)
                {
                    DateTime start = Convert.ToDateTime(data[i, 2]);
                    DateTime end = Convert.ToDateTime(data[i, 3]);
                    data[i, 3] = start.Year + "年" + start.Month.ToString("D2") + "月" + start.Day.ToString("D2") + "日" + " 至 "
                        + end.Year + "年" + end.Month.ToString("D2") + "月" + end.Day.ToString("D2") + "日";
                }
                // Column 1 is copied into column 2 on every row. This must come after the span is
                // built, since the span reads column 2's date first; reversing the steps would
                // lose that date.
                data[i, 2] = data[i, 1];
                // Column 7 must hold a decimal. The "p" format multiplies by 100 and adds the
                // culture's percent sign, so 0.17 becomes 17.00 followed by a percent sign in a
                // culture that uses two decimals. An empty string here makes Convert.ToDecimal
                // throw a FormatException.
                data[i, 7] = Convert.ToDecimal(data[i, 7]).ToString("p");
            }
        }

        /// <summary>
        /// Renames workSheet and pastes a whole 2-D array into it in a single COM assignment,
        /// starting at LeftUpCell. LeftUpCell is any address get_Range accepts, such as "A1".
        /// </summary>
        public static void FillSheet(Excel._Worksheet workSheet,
            string sheetName, object LeftUpCell, object[,] data)
        {
            // Does nothing, not even the rename, when the array has no rows or no columns.
            if (data.GetLength(0) > 0 && data.GetLength(1) > 0)
            {
                object missing = System.Reflection.Missing.Value;
                workSheet.Name = sheetName;
                Excel.Range rng = workSheet.get_Range(LeftUpCell, missing);
                // The anchor cell is resized to the array's dimensions before the assignment. For
                // example, a 3 x 5 array anchored at A2 fills A2:E4.
                rng = rng.get_Resize(data.GetLength(0), data.GetLength(1));
                rng.Value2 = data;
            }
        }
        /// <summary>
        /// 保存综合报表到excel模板
        /// </summary>
        /// <param name="moduleFileName"></param>
        /// <param name="saveFileName"></param>
        /// <param name="gridView1"></param>
        /// <returns></returns>
        public static string SaveZHSBBToExcelTemplate(string moduleFileName, string saveFileName,
          GridView gridView1, string year, string month)
        {
            string filter01 = null;
            string[] ignoreColumns = null;
            string[,] dataSheet1 = null;
            // The grid is read unfiltered with default column settings, and then its first and
            // last rows are dropped. The extract therefore needs at least two rows, or the
            // trimming throws outside the try block.
            dataSheet1 = new GridViewData(gridView1, filter01, ignoreColumns).Data;
            dataSheet1 = DeleteFirstRow(dataSheet1);
            dataSheet1 = DeleteLastRow(dataSheet1);

            object missing = System.Reflection.Missing.Value;
            Excel.Application appExcel = null;
            Excel.Workbooks wbs = null;
            Excel._Workbook wb = null;
            Excel.Sheets wSheets = null;
            Excel._Worksheet sheet = null;
            bool _DisplayAlerts = true;

            try
            {
                // Uses the same open, fill and save-as pattern as SaveNSRToExcelTemplate, with the
                // explicit COM releases and GC.Collect used in SaveXGDataToExcel.
                appExcel = new Excel.ApplicationClass();
                _DisplayAlerts = appExcel.DisplayAlerts;
                appExcel.DisplayAlerts = false;
                wbs = appExcel.Workbooks;
                wb = wbs._Open(moduleFileName, missing, missing,
                    missing, missing, missing, missing, missing, missing, false, missing, missing, missing);
                wSheets = wb.Worksheets;
                // Sheet names are unique within a workbook, so the in-place rewrite and the row
                // insertion run at most once. sheet keeps the last sheet visited only so the
                // finally block can release it.
                foreach (Excel._Worksheet eachsheet in wb.Worksheets)
                {
                    sheet = eachsheet;
                    if (eachsheet.Name == "综合申报表")
                    {
                        // This has to run before FillSheet, because it rewrites dataSheet1 in
                        // place.
                        JoinSSSQAndMoveYSXM(dataSheet1);

                        // Rows are inserted before filling so the template content below row 7
                        // moves down past the data. rowCount is one less than the number of data
                        // rows, because row 7 already takes the first row.
                        InsertRowForZHSB(eachsheet, dataSheet1.GetLength(0) - 1);

                        // Filling from A7 puts the first data row on the template's own row 7 and
                        // the remaining rows on the copies of row 7 made above.
                        FillSheet(eachsheet, "综合申报表", "A7", dataSheet1);
                    }
                }
                wb._SaveAs(saveFileName, missing, missing, missing, missing, missing,
                    Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            }
            catch (Exception eee)
            {
                return "文件导出失败！" + Environment.NewLine + eee.Message;
            }
            finally
            {
                if (appExcel != null)
                    appExcel.DisplayAlerts = _DisplayAlerts;
                if (wb != null)
                    wb.Close(false, missing, missing);
                if (wbs != null)
                    wbs.Close();
                if (sheet != null)
                    Marshal.ReleaseComObject(sheet);
                if (wSheets != null)
                    Marshal.ReleaseComObject(wSheets);
                if (wb != null)
                    Marshal.ReleaseComObject(wb);
                if (wbs != null)
                    Marshal.ReleaseComObject(wbs);
                sheet = null;
                wSheets = null;
                wb = null;
                wbs = null;
                if (appExcel != null)
                    appExcel.Quit();
                if (appExcel != null)
                    Marshal.ReleaseComObject(appExcel);
                appExcel = null;
                GC.Collect();
            }

            return string.Empty;
        }

        /// <summary>
        /// Writes one value into a single cell by wrapping it in a 1 x 1 array, the same shape
        /// Value2 takes for larger ranges.
        /// </summary>
        private static void SetCellsValue(Excel._Worksheet sheet, string cell, Object value)
        {
            Excel.Range rng = sheet.get_Range(cell, cell);
            object[,] data = new object[1, 1];
            data[0, 0] = value;
            rng.Value2 = data;
        }

        /// <summary>
        /// Makes room for rowCount extra data rows under row 7. Rows 8 to 20 are cut and moved so
        /// they start at row rowCount + 8, and then row 7 is copied into each row from 8 up to the
        /// row before that.
        /// </summary>
        public static void InsertRowForZHSB(Excel._Worksheet workSheet, int rowCount)
        {
            object missing = System.Reflection.Missing.Value;
            Excel.Range rng = workSheet.get_Range("A8", "A20");
            // For example, rowCount 2 gives lastRow 10: rows 8 to 20 move to rows 10 to 22, and
            // row 7 is copied into rows 8 and 9, leaving rows 7 to 9 for three data rows. With
            // rowCount 0 the block is moved onto itself and nothing is copied.
            int lastRow = rowCount + 8;
            rng.EntireRow.Cut(workSheet.get_Range("A" + lastRow, "A" + lastRow));

            Excel.Range rng2 = workSheet.get_Range("A7", "A7");
            for (int i = 8; i < lastRow; i++)
            {
                rng2.EntireRow.Copy(workSheet.get_Range("A" + i, "A" + i));
            }
        }

        /// <summary>
        /// 打印扣繳個人所得稅報告表
        /// </summary>
        public static void PrintKJB(string year, string month, GridView gridView)
        {
            #region 准备
            // Builds the report in a new workbook: title and header in rows 1 to 4, grid data from
            // row 5, then the declaration, signature and tax-office rows. Visible is set at the
            // end and Excel is not quit, so the window stays open for the user.
            object missing = System.Reflection.Missing.Value;
            Excel.Application appExcel = new Excel.ApplicationClass();
            Excel.Workbooks wbs = appExcel.Workbooks;
            Excel._Workbook wb = wbs.Add(Excel.XlWBATemplate.xlWBATWorksheet);
            Excel.Sheets wSheets = wb.Worksheets;
            Excel._Worksheet wSheet = (Excel._Worksheet)(wSheets.get_Item(1));
            wSheet.Name = "扣缴个人所得税报告表";
            // Windows[1] is the window of the workbook just added, the only workbook in this new
            // Excel instance.
            appExcel.Windows[1].Caption = "个人所得税扣缴报告表";
            // 设置纸张
            try
            {
                // Failures while setting A3 landscape paper are swallowed so the report is still
                // built. In that case the sheet keeps its default page setup.
                wSheet.PageSetup.PaperSize = Excel.XlPaperSize.xlPaperA3;
                wSheet.PageSetup.Orientation = Excel.XlPageOrientation.xlLandscape;
            }
            catch { }

            Excel.Range rng = wSheet.get_Range("A1", missing);

            bool _DisplayAlerts = appExcel.DisplayAlerts;
            #endregion
            try
            {
                appExcel.DisplayAlerts = false;
                #region 表名
                // The header spans columns A to W. Columns A to E are single columns merged over
                // rows 3 and 4. Columns F to W form nine income types, each two columns wide in
                // row 3, with their labels in row 4.
                rng = wSheet.get_Range("A1", "W1");
                rng.MergeCells = true;
                rng.Value2 = "扣缴个人所得税报告表";
                rng = wSheet.get_Range("A2", "S2");
                rng.MergeCells = true;
                // The withholding agent's code and name come from SysInfo. year and month are only
                // concatenated, so a month passed as "3" prints as 3月 without padding.
                string nsrsbh = SysInfo.CurrentNSRSBH;
                string nsrmc = SysInfo.CurrentKJYWRMC;
                string quarter = year + "年" + month + "月";
                rng.Value2 = "扣缴义务人编码："
                    + nsrsbh
                    + "    扣缴义务人名称："
                    + nsrmc
                    + "    扣缴税款所属期："
                    + quarter;
                rng = wSheet.get_Range("T2", "W2");
                rng.MergeCells = true;
                rng.Value2 = "金额单位：元（列至角分）";
                rng = wSheet.get_Range("A3", "A4");
                rng.MergeCells = true;
                rng.Value2 = "纳税人姓名";
                rng = wSheet.get_Range("B3", "B4");
                rng.MergeCells = true;
                rng.Value2 = "纳税人证照类型";
                rng = wSheet.get_Range("C3", "C4");
                rng.MergeCells = true;
                rng.Value2 = "纳税人证照号码";
                rng = wSheet.get_Range("D3", "D4");
                rng.MergeCells = true;
                rng.Value2 = "应纳税所得额合计";
                rng = wSheet.get_Range("E3", "E4");
                rng.MergeCells = true;
                rng.Value2 = "应纳税额合计";
                rng = wSheet.get_Range("F3", "G3");
                rng.MergeCells = true;
                rng.Value2 = "工资、薪金所得";
                rng = wSheet.get_Range("H3", "I3");
                rng.MergeCells = true;
                rng.Value2 = "劳务报酬所得";
                rng = wSheet.get_Range("J3", "K3");
                rng.MergeCells = true;
                rng.Value2 = "稿酬所得";
                rng = wSheet.get_Range("L3", "M3");
                rng.MergeCells = true;
                rng.Value2 = "特许权使用费所得";
                rng = wSheet.get_Range("N3", "O3");
                rng.MergeCells = true;
                rng.Value2 = "利息、股息、红利所得";
                rng = wSheet.get_Range("P3", "Q3");
                rng.MergeCells = true;
                rng.Value2 = "财产租赁所得";
                rng = wSheet.get_Range("R3", "S3");
                rng.MergeCells = true;
                rng.Value2 = "财产转让所得";
                rng = wSheet.get_Range("T3", "U3");
                rng.MergeCells = true;
                rng.Value2 = "偶然所得";
                rng = wSheet.get_Range("V3", "W3");
                rng.MergeCells = true;
                rng.Value2 = "其他所得";

                // Eighteen labels alternating amount and tax. They are written from F4 as one row,
                // so each pair sits under its merged income-type heading.
                object[,] Row5 = new object[,] { { "所得额", "应扣税额", "所得额", "应扣税额",
                        "所得额", "应扣税额", "所得额", "应扣税额", "所得额", "应扣税额"
                        , "所得额", "应扣税额", "所得额", "应扣税额", "所得额", "应扣税额",
                        "所得额", "应扣税额"} };
                rng = wSheet.get_Range("F4", missing);
                rng = rng.get_Resize(1, Row5.GetLength(1));
                rng.Value2 = Row5;

                // GetDataFromXG drops the extract's first row and turns empty cells into "0".
                object[,] dataSheet1 = GetDataFromXG(gridView);

                // totalRow is the last sheet row the data occupies, or 4 when there is no data.
                // For example, 10 data rows fill rows 5 to 14, and totalRow is 14. Every footer
                // row below is placed relative to totalRow.
                int totalRow = (dataSheet1.GetLength(0) > 0 ? (dataSheet1.GetLength(0) + 4) : 4);
                if (dataSheet1.GetLength(0) > 0)
                {
                    // The target range is fixed at 23 columns, A to W, matching the header layout
                    // above.
                    rng = wSheet.get_Range("A" + 5, "W" + totalRow);
                    rng.Value2 = dataSheet1;

                    // 合计行
                    rng = wSheet.get_Range("A" + totalRow, "C" + totalRow);
                    // The last data row is presented as the total row. Merging A to C keeps only
                    // A's content, and the label then replaces it.
                    rng.MergeCells = true;
                    rng.Value2 = "合计：";
                }
                // 扣縳義務人聲明
                rng = wSheet.get_Range("A" + (totalRow + 1), "C" + (totalRow + 3));
                // The declaration block spans the three rows just under totalRow. Its label is
                // merged over A to C, and each statement line is merged across D to W.
                rng.MergeCells = true;
                rng.Value2 = "扣缴义务人声明";

                rng = wSheet.get_Range("D" + (totalRow + 1), "W" + (totalRow + 1));
                rng.MergeCells = true;
                rng.Value2 = "  我声明：此扣缴申报表是根据《中华人民共和国个人所得税法》的规定填报的。";
                rng = wSheet.get_Range("D" + (totalRow + 2), "W" + (totalRow + 2));
                rng.MergeCells = true;
                rng.Value2 = "我确定它是真实的、可靠的、完整的。";
                rng = wSheet.get_Range("D" + (totalRow + 3), "W" + (totalRow + 3));
                rng.MergeCells = true;
                rng.Value2 = "声明人签字：";

                // Rows totalRow+4 to totalRow+7 hold the signature fields and the part filled in
                // by the tax office, each merged over fixed column spans.
                rng = wSheet.get_Range("A" + (totalRow + 4), "E" + (totalRow + 4));
                rng.MergeCells = true;
                rng.Value2 = "会计主管人签字：";

                rng = wSheet.get_Range("F" + (totalRow + 4), "L" + (totalRow + 4));
                rng.MergeCells = true;
                rng.Value2 = "负责人签字：";

                rng = wSheet.get_Range("M" + (totalRow + 4), "W" + (totalRow + 4));
                rng.MergeCells = true;
                rng.Value2 = "扣缴单位（或个人）盖章：";

                rng = wSheet.get_Range("A" + (totalRow + 5), "W" + (totalRow + 5));
                rng.MergeCells = true;
                rng.Value2 = "以下由税务机关填写：";

                rng = wSheet.get_Range("A" + (totalRow + 6), "E" + (totalRow + 6));
                rng.MergeCells = true;
                rng.Value2 = "收到日期：";

                rng = wSheet.get_Range("F" + (totalRow + 6), "L" + (totalRow + 6));
                rng.MergeCells = true;
                rng.Value2 = "接收人：";

                rng = wSheet.get_Range("M" + (totalRow + 6), "R" + (totalRow + 6));
                rng.MergeCells = true;
                rng.Value2 = "审批日期：";

                rng = wSheet.get_Range("S" + (totalRow + 6), "W" + (totalRow + 6));
                rng.MergeCells = true;
                rng.Value2 = "主管税务机关盖章：";

                rng = wSheet.get_Range("A" + (totalRow + 7), "A" + (totalRow + 7));
                rng.MergeCells = true;
                rng.Value2 = "审核记录：";
                rng = wSheet.get_Range("B" + (totalRow + 7), "L" + (totalRow + 7));
                rng.MergeCells = true;
                rng.Value2 = "";
                rng = wSheet.get_Range("M" + (totalRow + 7), "W" + (totalRow + 7));
                rng.MergeCells = true;
                rng.Value2 = "主管税务员签字：";
                #endregion
                wSheet.Columns.ColumnWidth = 7;
                #region 样式
                // Styling covers the title through the total row. It sets left-aligned, wrapped
                // 10.5 pt text; right-aligns D to W from row 5; makes the title bold and centered;
                // makes header row 3 taller; and draws solid borders from row 3 down. The footer
                // blocks get their own borders and alignment.
                rng = wSheet.get_Range("A1", "W" + totalRow);
                rng.Font.Size = 10.5;
                rng.WrapText = true;
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rng = wSheet.get_Range("D5", "W" + totalRow);
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
                rng = wSheet.get_Range("A1", "A1");
                rng.Font.Bold = true;
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rng = wSheet.get_Range("A3", "W3");
                rng.RowHeight = 30;
                rng = wSheet.get_Range("A3", "W" + totalRow);
                rng.Borders.LineStyle = Excel.Constants.xlSolid;
                rng = wSheet.get_Range("A" + (totalRow + 1), "C" + (totalRow + 3));
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                rng.Borders.LineStyle = Excel.Constants.xlSolid;
                rng = wSheet.get_Range("D" + (totalRow + 1), "W" + (totalRow + 1));
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rng = wSheet.get_Range("D" + (totalRow + 2), "W" + (totalRow + 2));
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rng = wSheet.get_Range("D" + (totalRow + 3), "W" + (totalRow + 3));
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                rng = wSheet.get_Range("A" + (totalRow + 4), "W" + (totalRow + 5));
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rng.Borders.LineStyle = Excel.Constants.xlSolid;
                rng = wSheet.get_Range("A" + (totalRow + 6), "W" + (totalRow + 6));
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rng.Borders.LineStyle = Excel.Constants.xlSolid;
                rng = wSheet.get_Range("A" + (totalRow + 7), "W" + (totalRow + 7));
                rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
                rng.Borders.LineStyle = Excel.Constants.xlSolid;
                #endregion
            }
            finally
            {
                // Alerts are restored whether or not building throws. With no catch, a failure
                // propagates to the caller before Visible is set.
                appExcel.DisplayAlerts = _DisplayAlerts;
            }
            appExcel.Visible = true;
        }

        /// <summary>
        /// Reads the whole grid unfiltered, drops row 0 and replaces each empty-string cell with
        /// "0". For example, a row {"Name", "", "12.5"} becomes {"Name", "0", "12.5"}. A null cell
        /// is not equal to string.Empty, so it is copied as null. The extract needs at least one
        /// row.
        /// </summary>
        private static object[,] GetDataFromXG(GridView gridView)
        {
            string[,] gvData = new GridViewData(gridView, null, null).Data;
            int rowNum = gvData.GetLength(0);
            int columnNum = gvData.GetLength(1);
            string[,] newData = new string[rowNum - 1, columnNum];
            for (int i = 1; i < rowNum; i++)
            {
                for (int j = 0; j < columnNum; j++)
                {
                    if (gvData[i, j] == string.Empty)
                        newData[i - 1, j] = "0";
                    else
                        newData[i - 1, j] = gvData[i, j];
                }
            }
            return newData;
        }

        /// <summary>
        /// 修改模版并另存为新的文件
        /// </summary>
        /// <param name="moduleFileName"></param>
        public static void LoadExcelTemplate(string moduleFileName, string saveFileName)
        {
            // Copies the template to saveFileName through Excel by opening it and saving it
            // unchanged under the new name, then closes and releases everything.
            object missing = System.Reflection.Missing.Value;
            Excel.Application appExcel = null;
            Excel.Workbooks wbs = null;
            Excel._Workbook wb = null;

            try
            {
                appExcel = new Excel.ApplicationClass();
                appExcel.DisplayAlerts = false;
                wbs = appExcel.Workbooks;
                wb = wbs._Open(moduleFileName, missing, missing,
                    missing, missing, missing, missing, missing, missing, false, missing, missing, missing);

                wb._SaveAs(saveFileName, missing, missing, missing, missing, missing,
                    Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            }
            catch (Exception eee)
            {
                // Errors are shown through MessageDialog with the exception text as its argument
                // and are not rethrown, so the finally block still shuts Excel down.
                MessageDialog.Show(1070404, new object[] { eee.Message });
            }
            finally
            {
                if (wb != null)
                    wb.Close(false, missing, missing);
                if (wbs != null)
                    wbs.Close();
                if (wb != null)
                    Marshal.ReleaseComObject(wb);
                if (wbs != null)
                    Marshal.ReleaseComObject(wbs);
                wb = null;
                wbs = null;
                if (appExcel != null)
                    appExcel.Quit();
                if (appExcel != null)
                    Marshal.ReleaseComObject(appExcel);
                appExcel = null;
                GC.Collect();
            }
        }

        /// <summary>
        /// 打开新的Excel文件,不替换原有的文件
        /// </summary>
        /// <param name="fileName">Excel文件名</param>
        public static void LoadExcelTemplate(string fileName)
        {
            // Works on a temporary copy so the source file stays unchanged. DoEvents lets pending
            // UI messages run between saving the copy and launching it.
            string fileNameSource = fileName;
            string fileNameTemp = SaveTempFile(fileNameSource);
            System.Windows.Forms.Application.DoEvents();
            OpenNewWindow(fileNameTemp);
        }
        /// <summary>
        /// 打开新的Excel文件,不替换原有的文件
        /// </summary>
        /// <param name="moduleFileName">Excel文件名</param>
        /// <param name="activeSheetName"></param>
        public static void LoadExcelTemplateForDetail(string moduleFileName, string activeSheetName)
        {
            string fileNameSource = moduleFileName;
            // Same as the single-argument overload, except the copy is saved with activeSheetName
            // active, so it opens on that sheet.
            string fileNameTemp = SaveTempFile(fileNameSource, activeSheetName);
            System.Windows.Forms.Application.DoEvents();

            OpenNewWindow(fileNameTemp);
        }
        /// <summary>
        /// 打开Excel并新建一个填报文件
        /// </summary>
        /// <param name="fileName"></param>
        private static void OpenNewWindow(string fileName)
        {
            // Asks for confirmation only when the OS version is exactly 5.0. On any other version,
            // or when the user answers Yes, the file is opened.
            bool iOpenWindows = true;
            if (System.Environment.OSVersion.Version.Major == 5 && System.Environment.OSVersion.Version.Minor == 0
                && MessageBox.Show("您确定要填写Excel模板吗？", "提示信息", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                iOpenWindows = false;
            if (!iOpenWindows)
                return;
            try
            {
                // The file is started through the shell with the "New" verb, so the handler
                // registered for its type decides what opening it does. If fileName is empty
                // because SaveTempFile failed, Start throws and the error is shown through
                // MessageDialog.
                Process myProcess = new Process();
                myProcess.StartInfo.FileName = fileName;
                myProcess.StartInfo.Verb = "New";
                myProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                myProcess.StartInfo.CreateNoWindow = false;
                myProcess.Start();
            }
            catch (Exception eee)
            {
                MessageDialog.Show(1050606, new object[] { eee.Message });
            }
        }

        private static string GetTempFileName(string newFileName)
        {
            // Returns the first path in the temp folder that does not exist yet: name.xls, then
            // name1.xls, name2.xls and so on. For example, if 员工基础信息.xls and 员工基础信息1.xls both
            // exist, the result ends in 员工基础信息2.xls. The file itself is not created here.
            string tempPath = System.IO.Path.GetTempPath();
            string fileNameTempExisted = System.IO.Path.GetTempPath() + newFileName + ".xls";
            int count = 0;
            while (System.IO.File.Exists(fileNameTempExisted))
            {
                count += 1;
                fileNameTempExisted = System.IO.Path.GetTempPath() + newFileName + count.ToString() + ".xls";
            }
            return fileNameTempExisted;
        }

        /// <summary>
        /// 保存指定文件的一个临时备份
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="activeSheetName"></param>
        /// <returns></returns>
        private static string SaveTempFile(string sourceFileName, string activeSheetName)
        {
            // Opens the source in a new Excel instance, activates the sheet named activeSheetName
            // if there is one, and saves the workbook under a new temp name, leaving the source
            // untouched. Returns the temp path, or string.Empty after showing the error in a
            // message box.
            object missing = System.Reflection.Missing.Value;
            Excel.Application appExcel = null;
            Excel.Workbooks wbs = null;
            Excel._Workbook wb = null;
            Excel.Sheets wbsheets = null;
            Excel._Worksheet ASheet = null;

            string fileNameTemp = GetTempFileName("个人所得税收入明细表");

            try
            {
                appExcel = new Excel.ApplicationClass();
                bool _DisplayAlerts = appExcel.DisplayAlerts;
                wbs = appExcel.Workbooks;
                wb = wbs._Open(sourceFileName, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

                wbsheets = wb.Worksheets;
                // Worksheets is 1-based, hence the loop from 1 to Count. Names are compared
                // exactly; with no match, the copy keeps whichever sheet was already active.
                // ASheet ends on the last sheet, which the finally block releases.
                for (int i = 1; i <= wbsheets.Count; i++)
                {
                    ASheet = (Excel._Worksheet)wbsheets[i];
                    if (ASheet.Name == activeSheetName)
                    {
                        ASheet.Activate();
                    }
                }
                // Alerts stay on here. The temp name did not exist when GetTempFileName chose it,
                // so SaveAs normally has no file to overwrite.
                wb._SaveAs(fileNameTemp, missing, missing, missing, missing, missing,
                    Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            }
            catch (Exception eee)
            {
                // Returning from inside the catch still runs the finally block, so Excel is closed
                // on failure too.
                MessageBox.Show(eee.Message);
                return string.Empty;
            }
            finally
            {
                if (wb != null)
                    wb.Close(false, missing, missing);
                if (wbs != null)
                    wbs.Close();
                if (ASheet != null)
                    Marshal.ReleaseComObject(ASheet);
                if (wbsheets != null)
                    Marshal.ReleaseComObject(wbsheets);
                if (wb != null)
                    Marshal.ReleaseComObject(wb);
                if (wbs != null)
                    Marshal.ReleaseComObject(wbs);
                ASheet = null;
                wbsheets = null;
                wb = null;
                wbs = null;
                if (appExcel != null)
                    appExcel.Quit();
                if (appExcel != null)
                    Marshal.ReleaseComObject(appExcel);
                appExcel = null;
                GC.Collect();
            }

            return fileNameTemp;
        }

        /// <summary>
        /// 保存指定文件的一个临时备份
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <returns></returns>
        private static string SaveTempFile(string sourceFileName)
        {
            // Same as the other overload, but saves under an 员工基础信息 temp name and activates no
            // sheet. The loop only leaves ASheet on the last sheet so the finally block can
            // release it.
            object missing = System.Reflection.Missing.Value;
            Excel.Application appExcel = null;
            Excel.Workbooks wbs = null;
            Excel._Workbook wb = null;
            Excel.Sheets wbsheets = null;
            Excel._Worksheet ASheet = null;

            string fileNameTemp = GetTempFileName("员工基础信息");

            try
            {
                appExcel = new Excel.ApplicationClass();
                bool _DisplayAlerts = appExcel.DisplayAlerts;
                wbs = appExcel.Workbooks;
                wb = wbs._Open(sourceFileName, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);

                wbsheets = wb.Worksheets;
                for (int i = 1; i <= wbsheets.Count; i++)
                {
                    ASheet = (Excel._Worksheet)wbsheets[i];
                }
                wb._SaveAs(fileNameTemp, missing, missing, missing, missing, missing,
                    Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            }
            catch (Exception eee)
            {
                MessageBox.Show(eee.Message);
                return string.Empty;
            }
            finally
            {
                if (wb != null)
                    wb.Close(false, missing, missing);
                if (wbs != null)
                    wbs.Close();
                if (ASheet != null)
                    Marshal.ReleaseComObject(ASheet);
                if (wbsheets != null)
                    Marshal.ReleaseComObject(wbsheets);
                if (wb != null)
                    Marshal.ReleaseComObject(wb);
                if (wbs != null)
                    Marshal.ReleaseComObject(wbs);
                ASheet = null;
                wbsheets = null;
                wb = null;
                wbs = null;
                if (appExcel != null)
                    appExcel.Quit();
                if (appExcel != null)
                    Marshal.ReleaseComObject(appExcel);
                appExcel = null;
                GC.Collect();
            }

            return fileNameTemp;
        }

        /// <summary>
        /// Maps the two flags to a label. Y then N gives 包干人员, N then Y gives 特殊行业人员, and N then N
        /// gives 全不是. Any other pair, including Y and Y or an empty value, gives an empty string.
        /// </summary>
        private static string GetTylx(string isXSFYDBGRY, string SFTSHYRY)
        {
            if (isXSFYDBGRY == "Y" && SFTSHYRY == "N")
            {
                return "包干人员";
            }
            else if (isXSFYDBGRY == "N" && SFTSHYRY == "Y")
            {
                return "特殊行业人员";
            }
            else if (isXSFYDBGRY == "N" && SFTSHYRY == "N")
            {
                return "全不是";
            }
            return "";
        }
        /// <summary>
        /// 到处所有员工数据
        /// </summary>
        /// <param name="templeteName"></param>
        /// <param name="savetofilename"></param>
        /// <returns></returns>
        public static string ExpEmpDataToExcel(string templeteName, string savetofilename)
        {
            // Fills a two-sheet template with employee records: sheet 1 gets the rows from
            // GetNSRXX_L in 23 columns, and sheet 2 gets the rows from GetNSRXX_F in 47 columns.
            // The result is saved under savetofilename in the xlExcel7 format. Returns "" on
            // success or the failure message.
            object missing = System.Reflection.Missing.Value;
            Excel.Application appExcel = null;
            Excel.Workbooks wbs = null;
            Excel._Workbook wb = null;
            Excel.Sheets wbsheets = null;
            Excel._Worksheet ASheet = null;
            DataSet dsData = new DataSet();

            // Data starts on row 2 of both sheets, so row 1 of the template is kept. For example,
            // the third record lands on row 4.
            int thisrow = 2;
            try
            {
                appExcel = new Excel.ApplicationClass();
                appExcel.DisplayAlerts = false;
                wbs = appExcel.Workbooks;
                wb = wbs._Open(templeteName, missing, missing,
                    missing, missing, missing, missing, missing, missing, false, missing, missing, missing);

                wbsheets = wb.Worksheets;
                System.Windows.Forms.Application.DoEvents();
                // Worksheets is 1-based: index 1 is the template's first sheet and index 2 further
                // down is its second, so the template needs at least two sheets.
                ASheet = (Excel._Worksheet)wbsheets[1];
                // 处理非外籍员工
                DataSet theValues = PTFrameWork.NSRXX.GetNSRXX_L();
                // The sheet is left as in the template when the query returns null, no table or no
                // rows.
                if (theValues != null && theValues.Tables.Count > 0 && theValues.Tables[0].Rows.Count > 0)
                {
                    int nRows = theValues.Tables[0].Rows.Count;
                    DataTable dtEmp = theValues.Tables[0];
                    for (int iRow = 0; iRow < nRows; iRow++)
                    {
                        DataRow dr = dtEmp.Rows[iRow];
                        // Each cell is written with its own COM call, so the time taken grows with
                        // records times columns. Coded fields are turned into display names
                        // through RelationService lookups by category name.
                        ASheet.Cells[iRow + thisrow, 1] = dr["GH"];
                        ASheet.Cells[iRow + thisrow, 2] = dr["XMZW"];
                        ASheet.Cells[iRow + thisrow, 3] = RelationService.Instance.GetNameByCode("身份证照类型", dr["SFZZLX"].ToString());
                        ASheet.Cells[iRow + thisrow, 4] = dr["SFZZHM"];
                        ASheet.Cells[iRow + thisrow, 5] = RelationService.Instance.GetNameByCode("职业", dr["ZY"].ToString());
                        ASheet.Cells[iRow + thisrow, 6] = RelationService.Instance.GetNameByCode("职务", dr["ZW"].ToString());
                        ASheet.Cells[iRow + thisrow, 7] = dr["YZBM"];
                        ASheet.Cells[iRow + thisrow, 8] = dr["YXTXDZ"];
                        ASheet.Cells[iRow + thisrow, 9] = dr["HJSZD"];
                        ASheet.Cells[iRow + thisrow, 10] = RelationService.Instance.GetNameByCode("学历", dr["XL"].ToString());
                        ASheet.Cells[iRow + thisrow, 11] = GetTylx(dr["isXSFYDBGRY"].ToString(), dr["SFTSHYRY"].ToString());
                        ASheet.Cells[iRow + thisrow, 12] = dr["DZYXDZ"];
                        ASheet.Cells[iRow + thisrow, 13] = dr["YXLXDH"];
                        // Columns 14 to 17 show 是 only for an exact "Y". An empty or any other
                        // value shows 否.
                        ASheet.Cells[iRow + thisrow, 14] = dr["SFCJYLBX"].ToString() == "Y" ? "是" : "否";
                        ASheet.Cells[iRow + thisrow, 15] = dr["SFCJJBYLBX"].ToString() == "Y" ? "是" : "否";
                        ASheet.Cells[iRow + thisrow, 16] = dr["SFCJZFGJJ"].ToString() == "Y" ? "是" : "否";
                        ASheet.Cells[iRow + thisrow, 17] = dr["SFCJJBSYBX"].ToString() == "Y" ? "是" : "否";
                        // Column 18 is 否 only when all four flags from columns 14 to 17 are
                        // exactly N. Any other value, including an empty one, makes it 是, even
                        // though those columns show 否 for an empty value.
                        ASheet.Cells[iRow + thisrow, 18] = ( dr["SFCJYLBX"].ToString() == "N"
                            && dr["SFCJJBYLBX"].ToString() == "N"
                            && dr["SFCJJBSYBX"].ToString() == "N"
                            && dr["SFCJZFGJJ"].ToString() == "N") ? "否" : "是";
                        ASheet.Cells[iRow + thisrow, 19] = dr["GZDWMC"];
                        // Column 20 is written as 是 for every record on this sheet.
                        ASheet.Cells[iRow + thisrow, 20] = "是";
                        ASheet.Cells[iRow + thisrow, 21] = dr["XB"];
                        ASheet.Cells[iRow + thisrow, 22] = RelationService.Instance.GetNameByCode("减免人员类型", dr["JMYYLX"].ToString());
                        ASheet.Cells[iRow + thisrow, 23] = dr["GDBZ"].ToString() == "Y" ? "是" : "否";
                    }
                }
                // 得到插入工作表,处理外籍员工
                ASheet = (Excel._Worksheet)wbsheets[2];
                {
                    // Sheet 2 repeats the same pattern with its own row index, again starting at
                    // row 2 and again skipped when the query returns nothing.
                    DataSet theValues2 = PTFrameWork.NSRXX.GetNSRXX_F();
                    if (theValues2 != null && theValues2.Tables.Count > 0 && theValues2.Tables[0].Rows.Count > 0)
                    {
                        int nRows2 = theValues2.Tables[0].Rows.Count;
                        DataTable dtEmp2 = theValues2.Tables[0];
                        for (int iRow2 = 0; iRow2 < nRows2; iRow2++)
                        {
                            DataRow dr = dtEmp2.Rows[iRow2];
                            ASheet.Cells[iRow2 + thisrow, 1] = dr["GH"];
                            ASheet.Cells[iRow2 + thisrow, 2] = dr["XMZW"];
                            ASheet.Cells[iRow2 + thisrow, 3] = dr["XMYW"];
                            ASheet.Cells[iRow2 + thisrow, 4] = RelationService.Instance.GetNameByCode("居留证类型", dr["SFZZLX"].ToString());
                            ASheet.Cells[iRow2 + thisrow, 5] = dr["SFZZHM"];
                            ASheet.Cells[iRow2 + thisrow, 6] = dr["CSRQ"];
                            ASheet.Cells[iRow2 + thisrow, 7] = RelationService.Instance.GetNameByCode("国家地区", dr["GJ"].ToString());
                            // Gaps get defaults: an empty XB becomes 男 here, and an empty JWZW in
                            // column 21 becomes 一般工作人员. A database null converts to an empty
                            // string, so it gets the same default.
                            ASheet.Cells[iRow2 + thisrow, 8] = dr["XB"].ToString() == "" ? "男" : dr["XB"];
                            ASheet.Cells[iRow2 + thisrow, 9] = dr["YXTXDZ"];
                            ASheet.Cells[iRow2 + thisrow, 10] = dr["YXLXDH"];
                            ASheet.Cells[iRow2 + thisrow, 11] = dr["YZBM"];
                            ASheet.Cells[iRow2 + thisrow, 12] = dr["GZDWMC"];
                            ASheet.Cells[iRow2 + thisrow, 13] = dr["CSDZW"];
                            ASheet.Cells[iRow2 + thisrow, 14] = dr["CSDYW"];
                            ASheet.Cells[iRow2 + thisrow, 15] = dr["JWDZZW"];
                            ASheet.Cells[iRow2 + thisrow, 16] = dr["JWDZYW"];
                            ASheet.Cells[iRow2 + thisrow, 17] = dr["NSRBM"];
                            ASheet.Cells[iRow2 + thisrow, 18] = dr["LDJYZHM"];
                            ASheet.Cells[iRow2 + thisrow, 19] = RelationService.Instance.GetNameByCode("职业", dr["ZY"].ToString());
                            ASheet.Cells[iRow2 + thisrow, 20] = RelationService.Instance.GetNameByCode("职务", dr["ZW"].ToString());
                            ASheet.Cells[iRow2 + thisrow, 21] = dr["JWZW"].ToString() == "" ? "一般工作人员" : dr["JWZW"];
                            ASheet.Cells[iRow2 + thisrow, 22] = dr["SFYRJ"].ToString().Equals("Y") ? "是" : "否";
                            ASheet.Cells[iRow2 + thisrow, 23] = dr["RJSJ"];
                            ASheet.Cells[iRow2 + thisrow, 24] = dr["RZQX"];
                            ASheet.Cells[iRow2 + thisrow, 25] = dr["YJZHSJ"];
                            ASheet.Cells[iRow2 + thisrow, 26] = dr["YJLJSJ"];
                            ASheet.Cells[iRow2 + thisrow, 27] = dr["JNRZDWMC"];
                            ASheet.Cells[iRow2 + thisrow, 28] = dr["JNRZDWDZ"];
                            ASheet.Cells[iRow2 + thisrow, 29] = dr["JNRZDWSWDJZH"];
                            ASheet.Cells[iRow2 + thisrow, 30] = dr["JNRZDWYZBM"];
                            ASheet.Cells[iRow2 + thisrow, 31] = dr["JNRZDWLXDH"];
                            ASheet.Cells[iRow2 + thisrow, 32] = dr["JNSPDWMC"];
                            ASheet.Cells[iRow2 + thisrow, 33] = dr["JNSPDWDZ"];
                            ASheet.Cells[iRow2 + thisrow, 34] = dr["JNSPDWSWDJZH"];
                            ASheet.Cells[iRow2 + thisrow, 35] = dr["JNSPDWYZBM"];
                            ASheet.Cells[iRow2 + thisrow, 36] = dr["JNSPDWLXDH"];
                            ASheet.Cells[iRow2 + thisrow, 37] = dr["JWPQDWMCZW"];
                            ASheet.Cells[iRow2 + thisrow, 38] = dr["JWPQDWMCYW"];
                            ASheet.Cells[iRow2 + thisrow, 39] = dr["JWPQDWDZZW"];
                            ASheet.Cells[iRow2 + thisrow, 40] = dr["JWPQDWDZYW"];
                            ASheet.Cells[iRow2 + thisrow, 41] = RelationService.Instance.GetNameByCode("国家地区", dr["JWZFD"].ToString());
                            ASheet.Cells[iRow2 + thisrow, 42] = dr["JNZFD"];
                            ASheet.Cells[iRow2 + thisrow, 43] = dr["GYBZ"].ToString().Equals("Y") ? "是" : "否";
                            ASheet.Cells[iRow2 + thisrow, 44] = dr["SFDS"].ToString().Equals("Y") ? "是" : "否";
                            // Exactly "1" in FDF gives the first text; anything else, including
                            // empty, gives the second.
                            ASheet.Cells[iRow2 + thisrow, 45] = dr["FDF"].ToString().Equals("1") ? "由外籍人员所在公司的常设机构或固定基地所负担" : "不是由外籍人员所在公司的常设机构或固定基地所负担";
                            ASheet.Cells[iRow2 + thisrow, 46] = dr["YJLJSJSFKYQ"].ToString().Equals("Y") ? "是" : "否";
                            ASheet.Cells[iRow2 + thisrow, 47] = dr["GDBZ"].ToString().Equals("Y") ? "是" : "否";
                        }
                    }

                }
                // xlExcel7 sets the saved file format. With alerts off, an existing file at
                // savetofilename is replaced without a prompt.
                wb._SaveAs(savetofilename, Excel.XlFileFormat.xlExcel7, missing, missing, missing, missing,
                    Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing, missing);
            }
            catch (Exception eee)
            {
                return "文件导出失败！" + Environment.NewLine + eee.Message;
            }
            finally
            {
                if (wb != null)
                    wb.Close(false, missing, missing);
                if (wbs != null)
                    wbs.Close();
                if (ASheet != null)
                    Marshal.ReleaseComObject(ASheet);
                if (wbsheets != null)
                    Marshal.ReleaseComObject(wbsheets);
                if (wb != null)
                    Marshal.ReleaseComObject(wb);
                if (wbs != null)
                    Marshal.ReleaseComObject(wbs);
                ASheet = null;
                wbsheets = null;
                wb = null;
                wbs = null;
                if (appExcel != null)
                    appExcel.Quit();
                if (appExcel != null)
                    Marshal.ReleaseComObject(appExcel);
                appExcel = null;
                GC.Collect();
            }
            // "" is the same value as the string.Empty the other exports return on success.
            return "";
        }



        /// <summary>
        /// 创建列表数据有效性
        /// </summary>
        /// <param name="rng"></param>
        /// <param name="listName"></param>
        private static void AddListValidate(Excel.Range rng, string listName)
        {

            // Replaces any existing validation on rng with a drop-down list whose source is "=" +
            // listName, so listName must be a name or reference valid in the workbook. For
            // example, listName "Gender" gives =Gender. Values outside the list are rejected with
            // a stop alert, and blank cells are allowed.
            rng.Validation.Delete();
            rng.Validation.Add(Excel.XlDVType.xlValidateList, Excel.XlDVAlertStyle.xlValidAlertStop,
                Excel.XlFormatConditionOperator.xlBetween, "=" + listName, Type.Missing);
            rng.Validation.IgnoreBlank = true;
            rng.Validation.InCellDropdown = true;

        }

        /// <summary>
        /// 给批量的单元格创建数据有效性
        /// </summary>
        /// <param name="wb"></param>
        /// <param name="worksheetName"></param>
        /// <param name="startRow"></param>
        /// <param name="endRow"></param>
        /// <param name="column"></param>
        /// <param name="listName"></param>
        private static void AddListValidate(Excel.Workbook wb, string worksheetName,
            int startRow, int endRow, string column, string listName)
        {
            // The sheet is looked up by name, and the range is one column from startRow to endRow.
            // For example, column "C" with rows 2 and 50 gives C2:C50.
            Excel.Worksheet sheet =
                (Excel.Worksheet)wb.Worksheets[worksheetName];
            Excel.Range rng = sheet.get_Range(column + startRow, column + endRow);
            AddListValidate(rng, listName);
        }


    }
}
