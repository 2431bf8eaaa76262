/*
 * Reads every worksheet of an Excel workbook through Excel COM automation and returns a DataSet
 * with one DataTable per sheet, each named after its sheet. Each LoadExcelData overload starts
 * Excel, opens the file, reads each sheet's used range as a two-dimensional array and passes it to
 * the matching TransDataToDataTable. That method matches the captions in the sheet's first row to
 * column codes and copies cell text into rows. The one-argument path takes its table layout from
 * getTable and its code-to-caption map from getColTable; the other takes both from the
 * WTDZMainModel it is given. Any failure gives null, and a finally block closes and releases the
 * Excel objects.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Excel;
using PeldaLin.GARVODOR.BaseClasses;


namespace PeldaLin.GARVODOR.Entrusted
{
    /// <summary>
    /// Holds only static helpers and keeps no state, so each load starts and quits its own Excel
    /// instance.
    /// </summary>
    internal class ExcelHandle
    {
        #region

        /// <summary>
        /// 读取Excel工作簿文件数据
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>DataSet</returns>
        public static System.Data.DataSet LoadExcelData(string fileName)
        {
            //使用参数缺省值
            object Nothing = System.Reflection.Missing.Value;

            //ExcelApplication
            Excel.Application objApp = null;
            //Workbooks -->所以workbook集合
            Excel.Workbooks objBooks = null;
            //Workbook-->工作簿文件
            Excel._Workbook objBook = null;
            //Worksheet-->工作表
            Excel.Sheets objSheets = null;
            Excel._Worksheet objSheet = null;

            // Filled sheet by sheet, and returned only if at least one table was added.
            DataSet reDataSet = new DataSet();

            try
            {
                //创建ApplicationClass类的对象
                objApp = new ApplicationClass();

                // The COM objects are kept in locals so the finally block can close and release
                // each one, even when opening or reading fails partway. Only the tenth _Open
                // argument is passed explicitly, as false; every other optional argument is
                // Missing.Value, so Excel uses its default.
                objBooks = objApp.Workbooks;
                //创建一个Workbook对象
                objBook = objBooks._Open(
                    fileName,
                    Nothing,
                    Nothing,
                    Nothing,
                    Nothing,
                    Nothing,
                    Nothing,
                    Nothing,
                    Nothing,
                    false,
                    Nothing,
                    Nothing,
                    Nothing
                    ); ;
                objSheets = objBook.Worksheets;
                string tableNames = string.Empty;
                object[,] niArray = null;



                // Excel collections are 1-based, so index i reads sheet i + 1. A workbook with N
                // sheets yields N tables in sheet order.
                for (int i = 0; i < objSheets.Count; i++)
                {
                    // Pumps pending Windows messages so the form keeps responding while large
                    // sheets are read.
                    System.Windows.Forms.Application.DoEvents();
                    objSheet = (Excel._Worksheet)objSheets[i + 1];
                    tableNames = tableNames + "," + objSheet.Name;
                    // Value2 returns a 1-based object[rows, cols] of raw cell values for a
                    // multi-cell range. A used range of a single cell returns one value instead,
                    // so the cast throws and the catch returns null.
                    niArray = (object[,])objSheet.UsedRange.Value2;
                    DataTable TmpTable = TransDataToDataTable(niArray, objSheet.Name);
                    // If one sheet fails to convert, the whole workbook is discarded; the finally
                    // block still runs before null is returned.
                    if (TmpTable == null)
                    {
                        return null;
                    }
                    reDataSet.Tables.Add(TmpTable);
                }
                // This returns null with zero tables only when the workbook has no worksheets.
                // UpdateProgress.End is called here and in the catch.
                if (reDataSet.Tables.Count <= 0)
                {
                    UpdateProgress.End();
                    return null;
                }
            }
            catch (System.Exception)
            {
                UpdateProgress.End();
                return null;
            }
            finally
            {
                #region 处理End
                // Closes the workbook without saving (false), then closes the Workbooks
                // collection, before any reference is released.
                if (objBook != null) objBook.Close(false, Nothing, Nothing);
                if (objBooks != null)
                    objBooks.Close();
                // Releases references from child to parent: sheet, sheets, workbook, workbooks,
                // and finally the application after Quit. objSheet holds only the last sheet
                // visited, so earlier sheet wrappers are left to the collection below.
                if (objSheet != null) Marshal.ReleaseComObject(objSheet);
                if (objSheets != null) Marshal.ReleaseComObject(objSheets);
                if (objBook != null) Marshal.ReleaseComObject(objBook);
                if (objBooks != null) Marshal.ReleaseComObject(objBooks);
                objSheet = null;
                objSheets = null;
                objBook = null;
                objBooks = null;
                if (objApp != null)
                    objApp.Quit();
                if (objApp != null) Marshal.ReleaseComObject(objApp);
                objApp = null;
                // Forces a garbage collection so any remaining COM wrappers, such as earlier
                // sheets and UsedRange objects, get finalized.
                GC.Collect();

                #endregion
            }
            // Reached only on success; every early return inside the try yields null instead.
            return reDataSet;
        }
        //读取数据的EXCEL导入格式
        private static DataTable getTable(string tablename)
        {
            // Creates eight string columns keyed by code. A column is filled only if the sheet's
            // first row carries its caption from getColTable.
            DataTable tableStyle = new DataTable(tablename);

            tableStyle.Columns.Add("ZJLX", typeof(string));
            tableStyle.Columns.Add("ZJHM", typeof(string));
            tableStyle.Columns.Add("NSRMC", typeof(string));
            tableStyle.Columns.Add("LXDH", typeof(string));//电话
            tableStyle.Columns.Add("NSRDZ", typeof(string));
            tableStyle.Columns.Add("SCJX", typeof(string));
            tableStyle.Columns.Add("SSHY", typeof(string));
            tableStyle.Columns.Add("NSRSBH", typeof(string));
            return tableStyle;
        }

        /// <summary>
        /// Maps each column code in getTable to the caption expected in a sheet's header cell.
        /// TransDataToDataTable matches headers against the values and writes cells under the keys.
        /// </summary>
        private static System.Collections.Hashtable getColTable()
        {
            System.Collections.Hashtable t = new System.Collections.Hashtable();
            t.Add("ZJLX", "证件类型");
            t.Add("ZJHM", "证件号码");
            t.Add("NSRMC", "纳税人名称");
            t.Add("LXDH", "联系电话");
            t.Add("NSRDZ", "纳税人地址");
            t.Add("SCJX", "所处街乡");
            t.Add("SSHY", "所属行业");
            t.Add("NSRSBH", "纳税人识别号");
            return t;
        }

        /// <summary>
        /// Does a reverse lookup by scanning the keys in turn and returns the first key whose value
        /// equals the text, or an empty string when none does. Hashtable order is unspecified, so
        /// if two keys shared a value, which key is returned would not be fixed.
        /// </summary>
        private static string getKeys(System.Collections.Hashtable t, string values)
        {
            foreach (string key in t.Keys)
            {
                if (t[key].ToString().Equals(values))
                {
                    return key;

                }
            }
            return "";
        }
        /// <summary>
        /// 将二维数组转换一个DataTable
        /// </summary>
        /// <param name="data"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        private static System.Data.DataTable TransDataToDataTable(object[,] data, string tableName)
        {
            // On any exception, shows its stack trace and message and returns null; the caller
            // then gives up on the whole workbook.
            System.Data.DataTable ret = getTable(tableName);
            try
            {
                //横坐标
                int rows = data.GetLength(0);
                // Expects data to be 1-based, as Value2 produces, so GetLength gives the counts
                // and the loops run from 1 up to each count inclusive.
                int cols = data.GetLength(1);
                string tmpvalue = "";
                System.Collections.Hashtable colData = getColTable();
                System.Collections.Generic.List<string> colName = new System.Collections.Generic.List<string>();
                // Row 1 is the header row. It is used to build colName and is also added to the
                // table as the first DataRow, holding the caption texts under their codes.
                for (int step = 1; step < rows + 1; step++)
                {
                    System.Data.DataRow dr = ret.NewRow();
                    for (int col = 1; col < cols + 1; col++)
                    {
                        // Copies a cell only when it is non-null and its column's first-row cell
                        // is a known caption. Matching uses object equality, so a header that is
                        // not a string, such as a number, never matches. For example, headers
                        // [caption of ZJHM, empty, unknown text] give colName ["ZJHM", "", ""],
                        // and in later rows only column 1 is written.
                        if (data[step, col] != null && data[1, col] != null && colData.ContainsValue(data[1, col]))
                        {
                            tmpvalue = System.Convert.ToString(data[step, col]);
                            // During row 1 exactly one colName entry is added per column, either
                            // here or in the else branch below, so colName[col - 1] lines up with
                            // each column in later rows.
                            if (step == 1)
                            {
                                colName.Add(getKeys(colData, tmpvalue));
                            }
                            // 判断表格头标题是否存在
                            dr[colName[col - 1]] = tmpvalue;
                        }
                        else if (step == 1)
                        {
                            colName.Add("");
                        }
                    }
                    // Each source row adds one DataRow even if no cell was copied, so blank rows
                    // inside the used range become all-null rows.
                    ret.Rows.Add(dr);
                }


            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.StackTrace + e.Message);
                return null;
            }
            return ret;
        }

        /// <summary>
        /// 读取Excel工作簿文件数据
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>DataSet</returns>
        public static System.Data.DataSet LoadExcelData(string fileName, WTDZMainModel wtdzWindow)
        {
            //使用参数缺省值
            object Nothing = System.Reflection.Missing.Value;

            //ExcelApplication
            Excel.Application objApp = null;
            //Workbooks -->所以workbook集合
            Excel.Workbooks objBooks = null;
            //Workbook-->工作簿文件
            Excel._Workbook objBook = null;
            //Worksheet-->工作表
            Excel.Sheets objSheets = null;
            Excel._Worksheet objSheet = null;

            // Follows the same flow as the one-argument overload, except that sheets are converted
            // with wtdzWindow's layout and map.
            DataSet reDataSet = new DataSet();

            try
            {
                //创建ApplicationClass类的对象
                objApp = new ApplicationClass();

                objBooks = objApp.Workbooks;
                //创建一个Workbook对象
                objBook = objBooks._Open(
                    fileName,
                    Nothing,
                    Nothing,
                    Nothing,
                    Nothing,
                    Nothing,
                    Nothing,
                    Nothing,
                    Nothing,
                    false,
                    Nothing,
                    Nothing,
                    Nothing
                    ); ;
                objSheets = objBook.Worksheets;
                string tableNames = string.Empty;
                object[,] niArray = null;



                for (int i = 0; i < objSheets.Count; i++)
                {
                    System.Windows.Forms.Application.DoEvents();
                    objSheet = (Excel._Worksheet)objSheets[i + 1];
                    tableNames = tableNames + "," + objSheet.Name;
                    niArray = (object[,])objSheet.UsedRange.Value2;
                    // Passes wtdzWindow on, so the table layout and caption map come from it
                    // rather than from getTable and getColTable.
                    DataTable TmpTable = TransDataToDataTable(niArray, objSheet.Name, wtdzWindow);
                    if (TmpTable == null)
                    {
                        return null;
                    }
                    reDataSet.Tables.Add(TmpTable);
                }
                if (reDataSet.Tables.Count <= 0)
                {
                    UpdateProgress.End();
                    return null;
                }
            }
            catch (System.Exception CE)
            {
                UpdateProgress.End();
                // Unlike the one-argument overload, this one also shows the exception's stack
                // trace and message to the user before returning null.
                System.Windows.Forms.MessageBox.Show(CE.StackTrace + Environment.NewLine + CE.Message);
                return null;
                
            }
            finally
            {
                #region 处理End
                if (objBook != null) objBook.Close(false, Nothing, Nothing);
                if (objBooks != null)
                    objBooks.Close();
                if (objSheet != null) Marshal.ReleaseComObject(objSheet);
                if (objSheets != null) Marshal.ReleaseComObject(objSheets);
                if (objBook != null) Marshal.ReleaseComObject(objBook);
                if (objBooks != null) Marshal.ReleaseComObject(objBooks);
                objSheet = null;
                objSheets = null;
                objBook = null;
                objBooks = null;
                if (objApp != null)
                    objApp.Quit();
                if (objApp != null) Marshal.ReleaseComObject(objApp);
                objApp = null;
                GC.Collect();

                #endregion
            }
            return reDataSet;
        }

        /// <summary>
        /// 将二维数组转换一个DataTable
        /// </summary>
        /// <param name="data"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        private static System.Data.DataTable TransDataToDataTable(object[,] data, string tableName, WTDZMainModel wtdzWindow)
        {
            // The returned table needs a column for each key of getImportCols whose caption
            // appears in the header row. Writing to a missing column throws, and the catch returns
            // null.
            System.Data.DataTable ret = wtdzWindow.getImportTableStyle();
            try
            {
                //横坐标
                int rows = data.GetLength(0);
                int cols = data.GetLength(1);
                string tmpvalue = "";
                // Every key in this map must be a string, because getKeys casts each key to string
                // in its foreach.
                System.Collections.Hashtable colData = wtdzWindow.getImportCols();
                System.Collections.Generic.List<string> colName = new System.Collections.Generic.List<string>();
                for (int step = 1; step < rows + 1; step++)
                {
                    System.Data.DataRow dr = ret.NewRow();
                    for (int col = 1; col < cols + 1; col++)
                    {
                        if (data[step, col] != null && data[1, col] != null && colData.ContainsValue(data[1, col]))
                        {
                            tmpvalue = System.Convert.ToString(data[step, col]);
                            if (step == 1)
                            {
                                colName.Add(getKeys(colData, tmpvalue));
                            }
                            // 判断表格头标题是否存在
                            dr[colName[col - 1]] = tmpvalue;
                        }
                        else if (step == 1)
                        {
                            colName.Add("");
                        }
                    }
                    // As in the other overload, the header row is added as the first DataRow,
                    // followed by one DataRow per remaining source row.
                    ret.Rows.Add(dr);
                }


            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.StackTrace + e.Message);
                return null;
            }
            return ret;
        }

        #endregion
    }
}
