/*
 * Reads the sheets named 非外籍人员信息 or 外籍人员信息 from an Excel workbook through COM into a DataSet, with
 * one DataTable per sheet. Each table keeps only the columns the import configuration lists for
 * that sheet, and those columns are renamed from the sheet's header row. The constructor then
 * builds, in order, a copy numbered by 行号 (with a SearchID for the non-foreign sheet), a set of
 * the rows whose identity key repeats, and a set with those repeats removed. Nothing is mapped to
 * database names until DataSetForDB is first read or assigned; CheckData then renames tables and
 * columns through the configuration tables, reshapes GARVODOR_NSRXX and converts 15-digit ID
 * numbers. A failed load shows a message and leaves the derived sets null.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using PeldaLin.GARVODOR.MsgService;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.BaseClasses;
using System.Windows.Forms;
using PeldaLin.GARVODOR.PTFrameWork;

namespace PeldaLin.GARVODOR.NSRJCXX
{
    public class ExcelData
    {
        /// <summary>
        /// Same object as rawSet, so it carries neither 行号 nor any deduplication.
        /// </summary>
        private readonly DataSet dataSetForGrid;
        /// <summary>
        /// Deduplicated copy of rawSetWithNumber that still has the sheets' display names;
        /// CheckData maps a copy of it to database names.
        /// </summary>
        private readonly DataSet dataSetNoRepeatNoTrans;
        /// <summary>
        /// Tables as read from the sheets, with the header row already turned into column names;
        /// null when loading failed.
        /// </summary>
        private readonly DataSet rawSet;
        /// <summary>
        /// Copy of rawSet with 行号 and SearchID added; the duplicate searches filter on 行号, so they
        /// must run on this set.
        /// </summary>
        private readonly DataSet rawSetWithNumber;
        /// <summary>
        /// Per table, every row whose key equals another row's key, plus a 重复列名称 column naming the
        /// key.
        /// </summary>
        private readonly DataSet repeatRowSet;
        private DataSet dataSetForDB;
        private DataSet dataSetNoRepeat;
        /// <summary>
        /// Set only after a successful mapping; while it is false, each DataSetForDB access retries
        /// the mapping.
        /// </summary>
        private bool mapChecked;
        private string[] sheetNames;
        /// <summary>
        /// Collects the not-found messages from the mapping; CheckData returns it.
        /// </summary>
        private string TransformInfo = string.Empty;

        /// <summary>
        /// The steps depend on each other's results, so their order matters: numbering must come
        /// before both duplicate passes because they filter on 行号.
        /// </summary>
        public ExcelData(string fileName)
        {
            this.rawSet = LoadExcelData(fileName);
            dataSetForGrid = this.rawSet;
            // LoadExcelData has already shown its message; the progress display is closed and the
            // derived sets stay null.
            if (this.rawSet == null)
            {
                UpdateProgress.End();
                return;
            }
            this.rawSetWithNumber = AddRowNumberColumn(this.rawSet);
            this.repeatRowSet = GetRepeatRow(this.rawSetWithNumber);
            dataSetNoRepeatNoTrans = DeleteRepeatRow(this.rawSetWithNumber);
        }

        public string[] SheetNames
        {
            get
            {
                return this.sheetNames;
            }
        }

        public DataSet DataSetForGrid
        {
            get
            {
                return dataSetForGrid;
            }
        }

        public DataSet DataSetForDB
        {
            get
            {
                // Reading runs the one-time mapping first, so the result is null if the
                // configuration tables could not be read.
                CheckData();
                return dataSetForDB;
            }
            set
            {
                // Mapping before storing means a successful first run cannot later replace the
                // assigned value, because mapChecked is true by then.
                CheckData();
                dataSetForDB = value;
            }
        }

        public DataSet RepeatRowSet
        {
            get
            {
                return repeatRowSet;
            }
        }

        /// <summary>
        /// 设置数据集的行号列
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private DataSet AddRowNumberColumn(DataSet dataSet)
        {
            // Works on a copy, so rawSet, which the grid shows, keeps its original columns.
            DataSet newDataSet = dataSet.Copy();
            foreach (DataTable dt in newDataSet.Tables)
            {
                // 行号 follows the table's row order and starts at 1 for the first data row, because
                // AdjustColumnName has already removed the header row.
                DataColumn newDataColumn = new DataColumn("行号", System.Type.GetType("System.Int32"));
                dt.Columns.Add(newDataColumn);
                newDataColumn = new DataColumn("SearchID", System.Type.GetType("System.String"));
                dt.Columns.Add(newDataColumn);
                int i = 1;
                // SearchID is filled only for this sheet; in the other table it stays DBNull.
                if (dt.TableName == "非外籍人员信息")
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        row["行号"] = i++;
                        //转换身份证长度
                        string sfzlx = row["证照类型"].ToString().Trim();
                        string sfzhm = row["证照号码"].ToString().Trim();
                        // A 15-character 身份证 number goes through IDCard.per15To18, and any other
                        // number is kept trimmed; for this sheet the duplicate searches compare
                        // SearchID rather than 证照号码.
                        if (sfzlx.Equals("身份证") && sfzhm.Length == 15)
                        {
                            row["SearchID"] = IDCard.per15To18(sfzhm);
                        }
                        else
                        {
                            row["SearchID"] = sfzhm;
                        }
                    }                    
                }
                else
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        row["行号"] = i++;
                    }       
                }
            }
            return newDataSet;
        }

        private DataSet LoadExcelData(string fileName)
        {
            // Missing.Value fills the optional COM parameters that are left at their defaults.
            object objMissing = System.Reflection.Missing.Value;
            Excel.Application xlApp = null;
            Excel.Workbooks wbsMyBooks = null;
            Excel._Workbook wbMyBook = null;
            Excel.Sheets sheets = null;
            Excel._Worksheet work_sheet = null;
            DataSet dataSet = new DataSet();


            try
            {
                // Starts a separate Excel instance; the finally block closes and releases it even
                // when a sheet fails.
                xlApp = new Excel.ApplicationClass();
                wbsMyBooks = xlApp.Workbooks;
                wbMyBook = wbsMyBooks._Open(fileName, objMissing, objMissing, objMissing,
                    objMissing, objMissing, objMissing, objMissing, objMissing, false,
                    objMissing, objMissing, objMissing);

                sheets = wbMyBook.Worksheets;
                string sheetRealNames = string.Empty;
                object[,] objData = null;
                // The Sheets collection is 1-based, hence i + 1; DoEvents lets the UI process
                // messages between sheets.
                for (int i = 0; i < sheets.Count; i++)
                {
                    Application.DoEvents();
                    work_sheet = (Excel._Worksheet)sheets[i + 1];
                    
                    // A sheet with any other name is skipped and does not appear in SheetNames.
                    if (!CheckSheeetName(work_sheet.Name))
                    {
                        continue;
                    }
                    sheetRealNames += "," + work_sheet.Name;

                    // Value2 gives the used range as a 1-based two-dimensional array of raw
                    // values, with dates as serial numbers, and TransDataToDataTable depends on
                    // that layout.
                    objData = (object[,])work_sheet.UsedRange.Value2;
                    DataTable table = TransDataToDataTable(objData, work_sheet.Name);
                    if (table == null)
                    {
                        // A sheet missing required columns stops the whole load;
                        // TransDataToDataTable has already shown the message, and the finally
                        // block still shuts Excel down.
                        return null;
                    }
                    dataSet.Tables.Add(table);

                }
                // Neither accepted sheet was found in the workbook.
                if (dataSet.Tables.Count <= 0)
                {
                    UpdateProgress.End();
                    MessageDialog.Show(1050506);
                    return null;
                }
                // Built from the comma-joined names; for example ",外籍人员信息" gives a one-element
                // array.
                this.sheetNames = sheetRealNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    

            }
            catch (Exception e)
            {
                // Any COM or parsing error ends up here, including a date column holding text,
                // which makes double.Parse throw inside TransDataToDataTable.
                UpdateProgress.End();
                MessageDialog.Show(1050507,"导入模板格式错！");
                return null;
            }
            finally
            {

                // The order is: close the workbook without saving, release the collections, then
                // quit Excel and release it.
                if (wbMyBook != null) wbMyBook.Close(false, objMissing, objMissing);
                if (wbsMyBooks != null) wbsMyBooks.Close();
                if (work_sheet != null) Marshal.ReleaseComObject(work_sheet);
                if (sheets != null) Marshal.ReleaseComObject(sheets);
                if (wbMyBook != null) Marshal.ReleaseComObject(wbMyBook);
                if (wbsMyBooks != null) Marshal.ReleaseComObject(wbsMyBooks);
                work_sheet = null;
                sheets = null;
                wbMyBook = null;
                wbsMyBooks = null;
                if (xlApp != null) xlApp.Quit();
                if (xlApp != null) Marshal.ReleaseComObject(xlApp);
                xlApp = null;
                GC.Collect();
            }
            // Reached only on success; turns each table's first row into its column names.
            AdjustColumnName(dataSet);
            return dataSet;
        }

        private bool CheckSheeetName(string sheetName)
        {
            //符合导入条件的sheet的名称
            if (sheetName != "非外籍人员信息" && sheetName != "外籍人员信息")
            {
                return false;
            }
            return true;
        }


        private DataTable TransDataToDataTable(object[,] data, string tableName)
        {
            // Keys are the column names still to be found; each is removed once matched, so any
            // that remain at the end are the missing columns.
            Hashtable ht = new Hashtable();

            string tableCode = GetTableCodeByName(tableName);

            // The configuration's column names for this sheet, looked up through its table code.
            DataTable needImportColumn = ImportData.GetImportColumnsByTableCode(tableCode).Tables[0];

            foreach (DataRow row in needImportColumn.Rows)
            {
                ht.Add(row["ColumnName"], null);
            }
            int rowsCount = data.GetLength(0);
            int columnCount = data.GetLength(1);
            // The output keeps every sheet row, header included, but only as many columns as are
            // required.
            object[,] objNewData = new object[rowsCount, needImportColumn.Rows.Count];
            int columnIndex = 0;

            // Columns are taken in sheet order, not configuration order. A header that is blank,
            // not required or already matched is skipped, and once every required name is found
            // the remaining columns are ignored. Example: with headers X, N, D, Y and N and D
            // required, sheet columns 2 and 3 fill output columns 0 and 1.
            for (int j = 1; j < columnCount + 1; j++)
            {
                if (ht.Count > 0 && data[1, j] != null)
                {
                    string str = Convert.ToString(data[1, j]);
                    // The trimmed header is written back so that the header row carries clean
                    // names for AdjustColumnName.
                    data[1, j] = str.Trim();
                    if (ht.ContainsKey(data[1, j]))
                    {
                        ht.Remove(data[1, j]);
                        // In these date columns, each non-empty cell below the header is read as
                        // an Excel serial number and stored as a short date string in the current
                        // culture; the header and empty cells are copied as they are.
                        if (str.Trim() == "出生日期" || str.Trim() == "入境时间" || str.Trim() == "预计离境时间")
                        {
                            for (int i = 1; i < rowsCount + 1; i++)
                            {
                                if (data[i, j] != null && i > 1)
                                {
                                    DateTime dt = DateTime.FromOADate(double.Parse(data[i, j].ToString()));
                                    objNewData[i - 1, columnIndex] = dt.ToShortDateString().ToString();
                                }
                                else
                                {
                                    objNewData[i - 1, columnIndex] = data[i, j];
                                }
                            }
                        }
                        else
                        {
                            for (int i = 1; i < rowsCount + 1; i++)
                                {
                                    objNewData[i - 1, columnIndex] = data[i, j];
                                }
                        }
                        columnIndex++;
                    }
                }
            }

            // If any required column was not found, this sheet is abandoned and the message lists
            // the missing names separated by commas.
            if (ht.Count > 0)
            {
                string strNotFind = string.Empty;
                foreach (object key in ht.Keys)
                {
                    strNotFind += "," + Convert.ToString(key);
                }
                MessageDialog.Show(1050509, strNotFind.TrimStart(new char[] { ',' }));
                return null;
            }
            DataTable dataTable = new DataTable(tableName);

            for (int i = 0; i < needImportColumn.Rows.Count; i++)
            {
                // Columns get default names here; AdjustColumnName renames them later from the
                // header row.
                dataTable.Columns.Add();
            }

            bool NoValue = true;
            // A row is added only if at least one of its required cells is non-null, and its null
            // cells become empty strings.
            for (int i = 0; i < rowsCount; i++)
            {
                object[] objValue = new object[needImportColumn.Rows.Count];

                NoValue = true;
                for (int j = 0; j < needImportColumn.Rows.Count; j++)
                {
                    if (objNewData[i, j] == null)
                    {
                        objValue[j] = string.Empty;
                        continue;
                    }
                    NoValue = false;
                    objValue[j] = objNewData[i, j];
                }
                if (!NoValue)
                {
                    DataRow newRow = dataTable.NewRow();
                    newRow.ItemArray = objValue;
                    dataTable.Rows.Add(newRow);
                }
            }
            // Also drops rows whose cells are all empty strings, which the null check above lets
            // through.
            RemoveNullRows(dataTable);
            return dataTable;
        }

        private void RemoveNullRows(DataTable dt)
        {
            // The index advances only when a row is kept, because removing a row shifts the next
            // one into position i.
            for (int i = 0; i < dt.Rows.Count; )
            {
                DataRow row = dt.Rows[i];
                bool b = false;
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    if (row[j] != null && row[j].ToString() != "")
                    {
                       b = true;
                    }
                }
                if (!b)
                {
                   dt.Rows.Remove(row);
                }
                else
                {
                   i++;
                }
            }
        }

        public string GetTableCodeByName(string tableName)
        {
            string tableCode = string.Empty;
            try
            {
                tableCode = ImportData.GetTableCodeByName(tableName);
            }
            catch (Exception e)
            {
                // A failed lookup, such as a name with no matching row, shows the error and
                // returns an empty code.
                MessageDialog.Show(1050510, e.Message);
            }
            return tableCode;
        }

        /// <summary>
        /// 删除包含相同证照号码的行 保留第一行
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private DataSet DeleteRepeatRow(DataSet dataSet)
        {
            DataSet retDataSet = new DataSet();
            // Produces one deduplicated table per input table, with the same names and in the same
            // order.
            foreach (DataTable dataTable in dataSet.Tables)
            {
                DataTable newDataTable = DeleteZZHMRepeatRow(dataTable);
                retDataSet.Tables.Add(newDataTable);
            }
            return retDataSet;
        }

        /// <summary>
        /// 获取数据集中证照号码重复的行
        /// </summary>
        /// <param name="dataSet"></param>
        /// <returns></returns>
        private DataSet GetRepeatRow(DataSet dataSet)
        {
            DataSet retDataSet = new DataSet();
            foreach (DataTable dataTable in dataSet.Tables)
            {
                DataTable newDataTable = GetZZHMRepeatRow(dataTable);
                retDataSet.Tables.Add(newDataTable);
            }
            return retDataSet;
        }

        private DataTable GetZZHMRepeatRow(DataTable dataTable)
        {
            // The 重复列名称 column is added to the copy, so the empty results returned by Clone carry
            // it as well.
            DataTable newTable = dataTable.Copy();
            DataColumn _DataColumn = new DataColumn("重复列名称", System.Type.GetType("System.String"));
            newTable.Columns.Add(_DataColumn);
            DataView dataView = newTable.DefaultView;
            string rowFilter = string.Empty;
            if (dataTable.Rows.Count < 2)
            {
                return newTable.Clone(); //不足两行数据 直接返回空表
            }
            rowFilter = string.Empty;
            // Sorting by the key columns puts equal keys next to each other, so comparing each row
            // with the previous one finds every duplicate; the non-foreign sheet sorts on SearchID
            // so that converted ID numbers are compared.
            if (dataTable.TableName == "非外籍人员信息")
            {
                dataView.Sort = "证照类型,SearchID";
            }
            else
            {
                dataView.Sort = "国籍,证照类型,证照号码";
            }
            
            IEnumerator rwEnum = dataView.GetEnumerator();
            // At least two rows exist at this point, so the first MoveNext succeeds.
            rwEnum.MoveNext();

            DataRowView rwName = (DataRowView)rwEnum.Current;
            DataRowView rwCurName = (DataRowView)rwEnum.Current;

            DataRow lastRow = rwName.Row;
            DataRow currRow = rwName.Row;

            while (rwEnum.MoveNext())
            {
                rwCurName = (DataRowView)rwEnum.Current;
                currRow = rwCurName.Row;

                string lastKey = string.Empty;
                string currkey = string.Empty;
                
                if (dataTable.TableName == "非外籍人员信息")
                {
                    string lastZZLX = lastRow["证照类型"].ToString().Trim();
                    string currZZLX = currRow["证照类型"].ToString().Trim();

                    string lastZZHM = lastRow["SearchID"].ToString().Trim();
                    string currZZHM = currRow["SearchID"].ToString().Trim();

                    // The key is the trimmed values joined together; rows whose type and number
                    // are both blank also match each other.
                    lastKey = lastZZLX + lastZZHM;
                    currkey = currZZLX + currZZHM;
                }
                else
                {
                    lastKey = lastRow["国籍"] + lastRow["证照类型"].ToString().Trim() + lastRow["证照号码"].ToString().Trim();
                    currkey = currRow["国籍"] + currRow["证照类型"].ToString().Trim() + currRow["证照号码"].ToString().Trim();                    
                }
                // Both row numbers are added: a run numbered 3, 7, 9 gives the list 3,7,7,9, and
                // the repeated 7 does not affect IN.
                if (lastKey == currkey)
                {
                    rowFilter = rowFilter + "," + lastRow["行号"] + "," + currRow["行号"];
                }
                lastRow = rwCurName.Row;
            }
            if (rowFilter != string.Empty)
            {
                rowFilter = "行号 IN (" + rowFilter.TrimStart(new char[] { ',' }) + ")";
            }
            else
            {
                return newTable.Clone();
            }
            dataView.RowFilter = rowFilter;
            // ToTable keeps the sort and the filter, so duplicates come out grouped by key, under
            // the source table's name.
            DataTable reDataTable = dataView.ToTable(dataTable.TableName);
            foreach (DataRow dataRow in reDataTable.Rows)
            {
                dataRow["重复列名称"] = "证照号码";
            }
            return reDataTable;
        }

        /// <summary>
        /// Same adjacent-row scan as GetZZHMRepeatRow, but on 工号 alone; blank values never count as
        /// duplicates, and matching rows are labelled 工号.
        /// </summary>
        private DataTable GetGHRepeatRow(DataTable dataTable)
        {
            DataTable newTable = dataTable.Copy();
            
            DataColumn _DataColumn = new DataColumn("重复列名称", System.Type.GetType("System.String"));
            newTable.Columns.Add(_DataColumn);
            DataView dataView = newTable.DefaultView;
            string rowFilter = string.Empty;
            if (dataTable.Rows.Count < 2)
            {
                return newTable.Clone();  //不足两行数据 直接返回空表
            }
            rowFilter = string.Empty;
            dataView.Sort = "工号";
            IEnumerator rwEnum = dataView.GetEnumerator();
            rwEnum.MoveNext();
            DataRowView rwName = (DataRowView)rwEnum.Current;
            DataRowView rwCurName = (DataRowView)rwEnum.Current;
            DataRow lastRow = rwName.Row;
            DataRow currRow = rwName.Row;


            while (rwEnum.MoveNext())
            {
                rwCurName = (DataRowView)rwEnum.Current;
                currRow = rwCurName.Row;
                string lastGH = lastRow["工号"].ToString().Trim();
                string currGH = currRow["工号"].ToString().Trim();

                if (lastGH == currGH && lastGH != string.Empty)
                {
                    rowFilter = rowFilter + "," + lastRow["行号"] + "," + currRow["行号"];
                }

                lastRow = rwCurName.Row;
            }
            if (rowFilter != string.Empty)
            {
                rowFilter = "行号 IN (" + rowFilter.TrimStart(new char[] { ',' }) + ")";
            }
            else
            {
                return newTable.Clone();
            }
            dataView.RowFilter = rowFilter;
            DataTable reDataTable = dataView.ToTable(dataTable.TableName);
            foreach (DataRow dataRow in reDataTable.Rows)
            {
                dataRow["重复列名称"] = "工号";
            }
            return reDataTable;
        }

        /// <summary>
        /// 删除证照号码重复的行
        /// </summary>
        /// <param name="dataTable"></param>
        /// <returns></returns>
        private DataTable DeleteZZHMRepeatRow(DataTable dataTable)
        {
            // When there is nothing to remove, the copy itself is returned, unsorted and
            // unfiltered.
            DataTable newTable = dataTable.Copy();
            DataView dataView = newTable.DefaultView;
            string rowFilter = string.Empty;
            if (dataTable.Rows.Count < 2)
            {
                return newTable; //不足两行数据 直接返回
            }
            rowFilter = string.Empty;
            if (dataTable.TableName == "非外籍人员信息")
            {
                dataView.Sort = "证照类型,SearchID";
            }
            else
            {
                dataView.Sort = "国籍,证照类型,证照号码";                
            }
 
            IEnumerator rwEnum = dataView.GetEnumerator();
            rwEnum.MoveNext();

            DataRowView rwName = (DataRowView)rwEnum.Current;
            DataRowView rwCurName = (DataRowView)rwEnum.Current;

            DataRow lastRow = rwName.Row;
            DataRow currRow = rwName.Row;

            while (rwEnum.MoveNext())
            {
                rwCurName = (DataRowView)rwEnum.Current;
                currRow = rwCurName.Row;

                string lastKey = string.Empty;
                string currkey = string.Empty;

                if (dataTable.TableName == "非外籍人员信息")
                {
                    string lastZZLX = lastRow["证照类型"].ToString().Trim();
                    string currZZLX = currRow["证照类型"].ToString().Trim();
                    string lastZZHM = lastRow["SearchID"].ToString().Trim();
                    string currZZHM = currRow["SearchID"].ToString().Trim();
                    lastKey = lastZZLX + lastZZHM;
                    currkey = currZZLX + currZZHM;
                }
                else
                {
                    lastKey = lastRow["国籍"].ToString().Trim() + lastRow["证照类型"].ToString().Trim() + lastRow["证照号码"].ToString().Trim();
                    currkey = currRow["国籍"].ToString().Trim() + currRow["证照类型"].ToString().Trim() + currRow["证照号码"].ToString().Trim();
                }
                // Only the earlier row of each equal pair is excluded, so for a run 3, 7, 9 in
                // view order the filter is 行号 NOT IN (3,7) and row 9, the last of the run, is
                // kept.
                if (lastKey == currkey)
                {
                    rowFilter = rowFilter + "," + lastRow["行号"];
                }
                lastRow = rwCurName.Row;
            }
            if (rowFilter != string.Empty)
            {
                rowFilter = "行号 NOT IN (" + rowFilter.TrimStart(new char[] { ',' }) + ")";
            }
            else
            {
                return newTable;
            }
            dataView.RowFilter = rowFilter;
            // The view is still sorted, so the rows come back in key order rather than sheet
            // order.
            return dataView.ToTable(dataTable.TableName);
        }

        private void AdjustColumnName(DataSet dataSet)
        {
            foreach (DataTable dataTable in dataSet.Tables)
            {
                // Row 0 is the header row copied from the sheet: each default column name is
                // replaced by its trimmed text, and then the row is dropped. Each table therefore
                // needs at least one row.
                DataRow headRow = dataTable.Rows[0];
                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    dataColumn.ColumnName = headRow[dataColumn.ColumnName].ToString().Trim();
                }
                dataTable.Rows.RemoveAt(0);
            }


        }
        

        /// <summary>
        /// 将数据集的列名和表名转换为数据库名称
        /// </summary>
        /// <returns></returns>
        public string CheckData()
        {
            // The mapping runs once; TransformInfo keeps the messages from that first run. A failed
            // lookup of the import tables has shown its message and leaves DataSetForDB null, and
            // the next read tries the mapping again.
            if (!mapChecked)
            {
                dataSetNoRepeat = TransformGridDataToDBData(dataSetNoRepeatNoTrans);
                dataSetForDB = dataSetNoRepeat;
                if (dataSetForDB == null)
                {
                    return TransformInfo;
                }
                // Runs on the mapped set, where the ID columns now carry the codes SFZZLX and
                // SFZZHM.
                Trans15To18(dataSetForDB);
                mapChecked = true;
            }

            return TransformInfo;
        }

        private void Trans15To18(DataSet dataSet)
        {
            const string sfzzlxColumn = "SFZZLX";
            const string sfzzhmColumn = "SFZZHM";

            foreach (DataTable dataTable in dataSet.Tables)
            {
                // Only the domestic table is converted; the table names are database codes at
                // this point.
                if (!CheckIsWJTABNAME(dataTable.TableName.ToString()))
                {
                    continue;
                }
                Trans15To18(dataTable, sfzzlxColumn, sfzzhmColumn);

            }
        }

        private bool CheckIsWJTABNAME(string tabname)
        {
            // True only for the code GARVODOR_NSRXX; every other name, including the sheet name
            // listed below, gives false.
            switch (tabname)
            {
                case "GARVODOR_NSRXX":
                    return true;
                case "外籍人员信息":
                    return false;
                default:
                    return false;
            }   
        }

        private void Trans15To18(DataTable dataTable, string sfzzlxColumnName, string sfzzhmColumnName)
        {
            // Both columns must exist, since the row indexer throws for an unknown name; the type
            // is compared after trimming.
            foreach (DataRow dataRow in dataTable.Rows)
            {
                string sfzzlx = Convert.ToString(dataRow[sfzzlxColumnName]);
                if (sfzzlx.Trim() == "身份证")
                {
                    string sfzzhm = Convert.ToString(dataRow[sfzzhmColumnName]);
                    // A null result leaves the stored number unchanged.
                    string result = PTFrameWork.NSRXX.per15To18(sfzzhm);
                    if (result != null)
                    {
                        dataRow[sfzzhmColumnName] = result;
                    }
                }
            }
        }

        private DataSet TransformGridDataToDBData(DataSet dataSet)
        {
            // Works on a copy, so dataSetNoRepeatNoTrans keeps its display names.
            DataSet newDataSet = dataSet.Copy();

            #region 检查表名和列名

            DataTable dtTables = null;
            DataTable dtColumns = null;
            try
            {
                // Both configuration reads must succeed; otherwise the message is shown and the
                // null result makes CheckData retry on the next access.
                dtTables = ImportData.GetTable("GARVODOR_Tables4Import").Tables[0];
                dtColumns = ImportData.GetNeedImportColumns().Tables[0];
            }
            catch (Exception e)
            {
                MessageDialog.Show(1050508, e.Message);
                return null;
            }

            // Caps the not-found messages at 50 in total across tables and columns; later misses
            // are skipped silently, and that table or column keeps its display name.
            int findCount = 50;
            foreach (DataTable dataTable in newDataSet.Tables)
            {
                string tableName = dataTable.TableName;
                DataRow[] rows = dtTables.Select("TableName = '" + tableName + "'");
                if (rows.Length == 0)
                {
                    if (findCount > 0)
                    {
                        TransformInfo += "在数据库表 'GARVODOR_Tables4Import' 中没有找到与表{" + tableName + "} 对应的表名"
                            + Environment.NewLine;
                        findCount--;
                    }
                    continue;
                }
                dataTable.TableName = (string)rows[0]["TableCode"];
                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    // These helper columns have no configuration entry and keep their names.
                    if (dataColumn.ColumnName == "行号" || dataColumn.ColumnName == "SearchID")
                    {
                        continue;
                    }
                    
                    // Columns are matched within the table's TableID, so the same display name can
                    // map to different codes in different tables.
                    DataRow[] columnRows = dtColumns.Select("TableID = '" + rows[0]["TableID"] + "'" +
                                                                                   " AND ColumnName = '" +
                                                                                   dataColumn.ColumnName + "'");
                    if (columnRows.Length == 0)
                    {
                        if (findCount > 0)
                        {
                            TransformInfo += "在数据库表 'GARVODOR_Columns4Import' 中没有找到与列：" + dataColumn.ColumnName + " 对应的列名"
                                + Environment.NewLine;
                            findCount--;
                        }
                        continue;
                    }
                    dataColumn.ColumnName = (string)columnRows[0]["ColumnCode"];
                }
            }
            #endregion

            #region 拆分出【是否为包干人员】和【是否为特殊行业人员】
            // Only applies to the table whose code is GARVODOR_NSRXX; for a table that is absent, the
            // lookup yields null and the call does nothing.
            SpliteColumnForGARVODOR_NSRXX(newDataSet.Tables["GARVODOR_NSRXX"]);
            #endregion

            // VersionNo is parsed as a number: "1.03" adds the IsXGZJYRY column, while "1.02" does
            // not.
            if (double.Parse(GlobalInfo.SysInfo.VersionNo) > 1.02)
            {
                SetIsXGZJYRYToNo(newDataSet.Tables["GARVODOR_NSRXX"]);
            }

            return newDataSet;
        }

        private void SetIsXGZJYRYToNo(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return;
            }
            // The new column has the default string type, and every row gets "N".
            DataColumn dataColumn = new DataColumn("IsXGZJYRY");
            dataTable.Columns.Add(dataColumn);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                dataRow["IsXGZJYRY"] = "N";
            }
        }

        private void SpliteColumnForGARVODOR_NSRXX(DataTable dataTable)
        {
            if (dataTable == null)
            {
                return;
            }
            // Needs the combined column isXSFYDBGRYorSFTSHYRY produced by the mapping, and removes
            // it at the end.
            DataColumn dataColumn1 = new DataColumn("isXSFYDBGRY");
            DataColumn dataColumn2 = new DataColumn("SFTSHYRY");
            dataTable.Columns.Add(dataColumn1);
            dataTable.Columns.Add(dataColumn2);
            foreach (DataRow dataRow in dataTable.Rows)
            {
                // Exact match with no trimming: 包干人员 gives 是/否, 特殊行业人员 gives 否/是, and anything
                // else, including empty, gives 否/否.
                string sfwbgrqtzwgw = Convert.ToString(dataRow["isXSFYDBGRYorSFTSHYRY"]);
                if (sfwbgrqtzwgw == "包干人员")
                {
                    dataRow["isXSFYDBGRY"] = "是";
                    dataRow["SFTSHYRY"] = "否";
                }
                else if (sfwbgrqtzwgw == "特殊行业人员")
                {
                    dataRow["isXSFYDBGRY"] = "否";
                    dataRow["SFTSHYRY"] = "是";
                }
                else
                {
                    dataRow["isXSFYDBGRY"] = "否";
                    dataRow["SFTSHYRY"] = "否";                  
                }
            }
            dataTable.Columns.Remove("isXSFYDBGRYorSFTSHYRY");
        }
    }
}
