/*
 * Drives Excel through COM interop to build a workbook, save it to disk and then shut Excel down.
 * Initialize starts Excel with alerts suppressed and creates a one-sheet workbook. AddSheet
 * inserts a sheet into that workbook and passes it to ExportData.FillSheet. Save writes the
 * workbook to a path, and Clean closes it, releases every held COM reference and restores the
 * alert setting. The fields are shared state set by Initialize, so AddSheet and Save rely on it
 * having run first, and Clean is meant to come last.
 */
using System;
using Excel;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    public class ExportExcelHelper
    {
        /// <summary>
        /// Excel.Application对象
        /// </summary>
        private Excel.Application excelApp;
        /// <summary>
        /// Excel.Workbook对象
        /// </summary>
        private Excel._Workbook excelBook;
        /// <summary>
        /// Excel.Workbooks对象
        /// </summary>
        private Excel.Workbooks excelBooks;
        /// <summary>
        /// Excel.Worksheet对象
        /// </summary>
        private Excel._Worksheet excelSheet;
        /// <summary>
        /// Excel.Sheets对象
        /// </summary>
        private Excel.Sheets excelSheets;
        /// <summary>
        /// 初始化Excel信息
        /// </summary>
        public void Initialize()
        {
            excelApp = new Excel.Application();
            // Keeps the user's DisplayAlerts value so Clean can put it back. Turning alerts off
            // stops Excel from showing prompts, such as an overwrite confirmation on save.
            oldDisplayAlerts = excelApp.DisplayAlerts;
            excelApp.DisplayAlerts = false;
            excelBooks = excelApp.Workbooks;
            // The xlWBATWorksheet template makes a new workbook that holds exactly one worksheet.
            excelBook = excelBooks.Add(XlWBATemplate.xlWBATWorksheet);
            excelSheets = excelBook.Worksheets;
        }

        /// <summary>
        /// 在excel文档中添加新的sheet
        /// </summary>
        /// <param name="sheetName">sheet名</param>
        /// <param name="startCell">开始位置</param>
        /// <param name="data">需要导入数据集,二维数组</param>
        public void AddSheet(string sheetName, string startCell, object[,] data)
        {
            // Count is 1 and no Before or After sheet is given, so Excel inserts one sheet before
            // the active one. The field then holds only the most recently added sheet.
            excelSheet = (Excel._Worksheet)excelSheets.Add(Type.Missing, Type.Missing, 1, Type.Missing);

            // The new sheet, its name, the start cell and the two-dimensional data are all handed
            // to ExportData.FillSheet.
            ExportData.FillSheet(excelSheet, sheetName, startCell, data);
        }


        /// <summary>
        /// 保存Excel文档到指定路径
        /// </summary>
        /// <param name="saveToFilename">保存Excel文档的路径</param>
        public void Save(string saveToFilename)
        {
            // Missing.Value lets Excel use its default for each optional argument, and xlNoChange
            // leaves the workbook's access mode as it is.
            excelBook._SaveAs(saveToFilename,
                defValue, defValue, defValue, defValue, defValue, XlSaveAsAccessMode.xlNoChange,
                defValue, defValue, defValue, defValue);
        }

        /// <summary>
        /// 释放Excel进程并清除Excel信息
        /// </summary>
        public void Clean()
        {
            if (excelBook != null)
            {
                // Passing false closes the workbook without saving, so any changes made after Save
                // are discarded.
                excelBook.Close(false, defValue, defValue);
            }

            if (excelBooks != null)
            {
                excelBooks.Close();
            }

            // References are released from child to parent: sheet, sheets, workbook, then
            // workbooks. The application object is released last.
            if (excelSheet != null)
            {
                Marshal.ReleaseComObject(excelSheet);
            }

            if (excelSheets != null)
            {
                Marshal.ReleaseComObject(excelSheets);
            }

            if (excelBook != null)
            {
                Marshal.ReleaseComObject(excelBook);
            }

            if (excelBooks != null)
            {
                Marshal.ReleaseComObject(excelBooks);
            }

            // Clearing the fields makes a second call to Clean skip the release steps already
            // done.
            excelSheet = null;
            excelSheets = null;
            excelBook = null;
            excelBooks = null;

            if (excelApp != null)
            {
                // The user's alert setting is restored before Quit, while the application object
                // is still held.
                excelApp.DisplayAlerts = oldDisplayAlerts;
                excelApp.Quit();
                Marshal.ReleaseComObject(excelApp);
                excelApp = null;
            }
            // A forced collection lets any leftover runtime wrappers for COM objects be finalized,
            // so the Excel process can exit.
            GC.Collect();
        }

        #region

        /// <summary>
        /// 用于Excel.Range.set_Value()的默认参数
        /// </summary>
        private readonly object defValue = Missing.Value;
        /// <summary>
        /// Excel.Application.DisplayAlerts属性的值
        /// </summary>
        private bool oldDisplayAlerts = true;
        #endregion
    }
}
