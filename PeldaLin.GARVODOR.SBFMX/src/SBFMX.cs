/*
 * Imports tab-separated text files into tables shaped like a monthly header table (ZB) and its
 * three detail tables (FB1–FB3), loads and deletes those rows through the data provider singleton,
 * and exports them back to text. On import, ReadData parses the file into untyped string columns
 * with ReadDataToTable, fetches an empty copy of the target table's schema, and lets TransportData
 * copy fields by position using the template column lists. On load, GetData and
 * ReadDataFromLastData fill slots 0 to 3 of a caller-supplied DataSet array, so that array needs
 * at least four elements. ExportToTxt writes those same slots through WriteData. The static
 * _NSRDZDAH value is set once and concatenated into the taxpayer-scoped queries as a filter.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.BaseClasses;
using System.Diagnostics;
using PeldaLin.GARVODOR.GlobalInfo;
namespace PeldaLin.GARVODOR.SBFMX{
    public static class SBFMX{
		/// <summary>
		/// Assigned once by the static constructor and spliced into SQL as a number, so later
		/// changes to SysInfo.CurrentNSRDZDAH are not seen by this class.
		/// </summary>
		private static decimal _NSRDZDAH;
        #region Query
		/// <summary>
		/// ReadData treats a null result as a query error and reports it, so this wrapper passes
		/// the provider's result through unchanged.
		/// </summary>
		private static DataSet Query(string selectoinString) {
			DataProviderService dataProviderSer = Singleton<DataProviderService>.Instance;
            return dataProviderSer.QueryData(selectoinString);
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' literal: O'B becomes O''B. A
        /// null becomes an empty string, so a null year produces cYear = ''.
        /// </summary>
        private static string EscapeSql(string value) {
            if (value == null) {
                return string.Empty;
            }
            return value.Replace("'", "''");
        }
        #endregion
        #region Read Data
        /// <summary>
        /// tableNumber indexes tableNames and strColumnArrays together: 0 is the header table and 1
        /// to 3 are FB1 to FB3. Every failure shows a message box and returns null, so callers only
        /// test for null. On success the first table holds the target schema plus the imported
        /// rows, added but not yet saved.
        /// </summary>
        public static DataSet ReadData(string path,int tableNumber) {
            if (!File.Exists(path)) {
                MessageBox.Show("文件不存在：" + path, "消息提示",MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }

            if (tableNumber >= tableNames.Length) {
                MessageBox.Show("请求导入的表错误", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }

            DataTable source = null;
            try {
                source = ReadDataToTable(path, "\t");
            }
            catch (Exception e) {
                MessageBox.Show("读取文件错误：" + e.Message, "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            // The condition 1=0 returns no rows but the full column schema, which gives
            // TransportData a typed, empty table to fill.
            DataSet ds = Query("select * from " + tableNames[tableNumber] + " where 1=0");
            if (ds == null) {
                MessageBox.Show("查询表" + tableNames[tableNumber] + "时出错", "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            TransportData(source, ds.Tables[0], tableNumber);

            return ds;
        }
        /// <summary>
        /// The aliases XM and SFZHM rename the person columns to the FB1 template names. The left
        /// join keeps people who have no FB1 row, with null FB1 fields. The join is not restricted
        /// to a period, so a person with FB1 rows in several periods appears once per row. Only
        /// ds[1] is replaced.
        /// </summary>
        public static DataSet[] ReadDataFromNSRXX(DataSet[] ds)
        {
            string strSelect = @"SELECT XMZW as XM ,SFZZHM as SFZHM,GARVODOR_SBFMX_FB1.ZGBH,GARVODOR_SBFMX_FB1.SYSJGZ,GARVODOR_SBFMX_FB1.SSSQ,GARVODOR_SBFMX_FB1.YLBXF,GARVODOR_SBFMX_FB1.SYBXF ";
            strSelect += " FROM GARVODOR_NSRXX left join GARVODOR_SBFMX_FB1 on GARVODOR_NSRXX.XMZW = GARVODOR_SBFMX_FB1.XM and GARVODOR_NSRXX.SFZZHM = GARVODOR_SBFMX_FB1.SFZHM ";
            strSelect += @" where GARVODOR_NSRXX.SFZZLX = '10' and GARVODOR_NSRXX.ZT = 0 and GARVODOR_NSRXX.NSRDZDAH = " + _NSRDZDAH + "  ";
            DataProviderService dataProviderSer = Singleton<DataProviderService>.Instance;
            ds[1] = dataProviderSer.QueryData(strSelect);
            return ds;
        }
        /// <summary>
        /// Returns just name and ID number for the same filtered people as the overload above,
        /// without the FB1 join.
        /// </summary>
        public static DataSet ReadDataFromNSRXX()
        {
            string strSelect = @"SELECT XMZW ,SFZZHM FROM GARVODOR_NSRXX where SFZZLX = '10' and ZT = 0 and NSRDZDAH = " + _NSRDZDAH + " ";
            DataProviderService dataProviderSer = Singleton<DataProviderService>.Instance;
            return dataProviderSer.QueryData(strSelect);
        }
        /// <summary>
        /// Replaces ds[1] to ds[3] with the detail rows of the header for this year and period, and
        /// leaves ds[0] alone. The array is filled in place, so slots set before an exception stay
        /// changed even though null is returned.
        /// </summary>
        public static DataSet[] ReadDataFromLastData(DataSet[] ds, string year, string month)
        {
            try
            {
                string[] strSelect = new string[3];
                strSelect[0] = "select GARVODOR_SBFMX_FB1.* from GARVODOR_SBFMX_FB1 left join GARVODOR_SBFMX_ZB on GARVODOR_SBFMX_FB1.ZB_ID = GARVODOR_SBFMX_ZB.ID where GARVODOR_SBFMX_ZB.cYear = '" + EscapeSql(year) + "' and GARVODOR_SBFMX_ZB.cPeriod = '" + EscapeSql(month) + @"' and NSRDZDAH = " + _NSRDZDAH + " ";
                strSelect[1] = "select GARVODOR_SBFMX_FB2.* from GARVODOR_SBFMX_FB2 left join GARVODOR_SBFMX_ZB on GARVODOR_SBFMX_FB2.ZB_ID = GARVODOR_SBFMX_ZB.ID where GARVODOR_SBFMX_ZB.cYear = '" + EscapeSql(year) + "' and GARVODOR_SBFMX_ZB.cPeriod = '" + EscapeSql(month) + @"' and NSRDZDAH = " + _NSRDZDAH + " ";
                strSelect[2] = "select GARVODOR_SBFMX_FB3.* from GARVODOR_SBFMX_FB3 left join GARVODOR_SBFMX_ZB on GARVODOR_SBFMX_FB3.ZB_ID = GARVODOR_SBFMX_ZB.ID where GARVODOR_SBFMX_ZB.cYear = '" + EscapeSql(year) + "' and GARVODOR_SBFMX_ZB.cPeriod = '" + EscapeSql(month) + @"' and NSRDZDAH = " + _NSRDZDAH + " ";
                for (int dsCount = 0; dsCount < 3; dsCount++)
                {
                    DataProviderService dataProviderSer = Singleton<DataProviderService>.Instance;
                    ds[dsCount + 1] = dataProviderSer.QueryData(strSelect[dsCount]);
                }
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
        #region UpdateData
        /// <summary>
        /// Passes both arrays straight to the provider's transactional update; the boolean comes
        /// from the provider.
        /// </summary>
        public static bool UpdateWithTransaction(DataSet[] ds, string[] tableName)
        {
            DataProviderService dataProviderSer = Singleton<DataProviderService>.Instance;
            
            return dataProviderSer.UpdateDataSetsWithTransaction(ds, tableName);
        }
        #endregion
        #region TransportData
        /// <summary>
        /// File column j feeds template column strColumns[j], so input files must follow template
        /// order. For table 2, file column 0 becomes XH, column 1 XM, column 2 SFZHM, and so on. i
        /// is the 1-based source row number shown in the error prompt.
        /// </summary>
        private static void TransportData(
            DataTable source,
            DataTable dest,
            int tableNumber) {

            string[] strColumns = strColumnArrays[tableNumber];

            int i = 0;
            foreach (DataRow dr in source.Rows) {
                DataRow dest_dr = dest.NewRow();
                i++;
                try {
                    for (int j = 0; j < strColumns.Length;j++ ) {
                        // Template columns missing from the target table are skipped. So are
                        // positions past the file's width: a 5-column file for table 1 fills XH
                        // through SSSQ, and YLBXF and SYBXF keep their defaults.
                        if (dest.Columns[strColumns[j]] != null && j < source.Columns.Count) {
                            dest_dr[strColumns[j]] = dr[j];
                        }
                    }
                } catch (Exception e) {
                    // Answering No stops the import but keeps the rows already added; answering
                    // Yes drops only the failing row.
                    DialogResult result = MessageBox.Show("第 " + i.ToString() + " 行数据转换出错："+e.Message+Environment.NewLine+"是否继续导入？", "消息提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                     if (result == DialogResult.No) return;
                     // 转换出错时行中前面赋值成功的列可能会丢失，导致导入与模板不一致
                     continue;
                }
                // A row is added only after all of its columns copied without error.
                dest.Rows.Add(dest_dr);
            }
        }
        #endregion
        #region ReadDataToTable
        /// <summary>
        /// The first line of the file is data, not a header, and it fixes the column count for the
        /// whole table. Every column is an unnamed string column.
        /// </summary>
        public static DataTable ReadDataToTable(string path, string spliter) {
            if (!File.Exists(path)) {
                throw new ArgumentException("file not exist:"+path);
            }

            DataTable dt = new DataTable();
            bool first = true;
            
            // Reads with the same default encoding that WriteData writes, so exported files read
            // back with the same characters.
            using (StreamReader sr = new StreamReader(path, System.Text.Encoding.Default)) {
                string temp;
                while ((temp = sr.ReadLine())!=null) {
                    // Empty fields are kept, so two tabs in a row keep every later value in its
                    // column. For "a\t\tb" the result is ["a","","b"].
                    string[] strs = temp.Split(
                        new string[]{spliter},
                        StringSplitOptions.None);

                    if (first) {
                        first = false;
                        // Runs only for the first line. Later lines that are longer lose their
                        // extra fields in InitData, and shorter ones are padded.
                        InitColumn(dt, strs.Length);
                    }
                    InitData(dt, strs);
                }
                sr.Close();
            }
            return dt;
        }
        /// <summary>
        /// DataTable gives unnamed columns the names Column1, Column2 and so on; InitData looks
        /// columns up by those generated names.
        /// </summary>
        private static void InitColumn(DataTable dt, int columnCount) {
            for (int i = 0; i < columnCount; i++) {
                DataColumn dc = new DataColumn();
                dt.Columns.Add(dc);
            }
        }
        /// <summary>
        /// The loop runs over the table's columns, not the fields. With three columns, "a\tb"
        /// stores a, b and an empty string, while "a\tb\tc\td" drops d.
        /// </summary>
        private static void InitData(DataTable dt,string[] strs) {
            DataRow dr = dt.NewRow();
            int i = 0;
            foreach (DataColumn dc in dt.Columns) {
                if (i<strs.Length) {
                    dr[dc.ColumnName] = strs[i];
                }
                else {
                    dr[dc.ColumnName] = string.Empty;
                }
                i++;
            }
            dt.Rows.Add(dr);
        }
        #endregion ReadDataToTable
        #region GetData
        /// <summary>
        /// Only the first header row is used. If no header matches, id stays -1 and the detail
        /// queries ask for ZB_ID = -1. ds[0] through ds[3] are replaced in place. Any exception,
        /// including a non-numeric ID, returns null.
        /// </summary>
        public static DataSet[] GetData(DataSet[] ds, string year, string month)
        {
            try
            {
                string strSelect = "SELECT * FROM GARVODOR_SBFMX_ZB where cYear = '" + EscapeSql(year) + "' and cPeriod = '" + EscapeSql(month) + @"' and NSRDZDAH = " + _NSRDZDAH + " ";
                DataProviderService dataProviderSer = Singleton<DataProviderService>.Instance;
                ds[0] = dataProviderSer.QueryData(strSelect);
                int id = -1;
                if (ds[0].Tables[0].Rows.Count > 0)
                {
                    id = int.Parse(ds[0].Tables[0].Rows[0]["ID"].ToString());
                }
                string[] strSelectFB = new string[3];
                strSelectFB[0] = "select * from GARVODOR_SBFMX_FB1 where ZB_ID = " + id + "";
                strSelectFB[1] = "select * from GARVODOR_SBFMX_FB2 where ZB_ID = " + id + "";
                strSelectFB[2] = "select * from GARVODOR_SBFMX_FB3 where ZB_ID = " + id + "";
                for (int dsCount = 0; dsCount < 3; dsCount++)
                {
                    DataProviderService dataProviderSerFB = Singleton<DataProviderService>.Instance;
                    ds[dsCount + 1] = dataProviderSerFB.QueryData(strSelectFB[dsCount]);
                }
                return ds;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Unlike GetData, returns null when no header exists. Each result is copied because a
        /// DataTable that already belongs to the provider's DataSet cannot be added to a second
        /// one.
        /// </summary>
        public static DataSet GetDataForApply(string year, string month)
        {
            DataSet ret = new DataSet();
            try
            {
                DataTable dt = null;
                string strSelect = "SELECT * FROM GARVODOR_SBFMX_ZB where cYear = '" + EscapeSql(year) + "' and cPeriod = '" + EscapeSql(month) + @"' and NSRDZDAH = " + _NSRDZDAH + " ";
                DataProviderService dataProviderSer = Singleton<DataProviderService>.Instance;
                dt = dataProviderSer.QueryData(strSelect).Tables[0].Copy();
                dt.TableName = "MXBT";
                ret.Tables.Add(dt);
                int id = -1;
                if (ret.Tables[0].Rows.Count > 0)
                {
                    id = int.Parse(ret.Tables[0].Rows[0]["ID"].ToString());
                }
                else
                {
                    return null;
                }
                string[] strSelectFB = new string[3];
                strSelectFB[0] = "select * from GARVODOR_SBFMX_FB1 where ZB_ID = " + id + "";
                strSelectFB[1] = "select * from GARVODOR_SBFMX_FB2 where ZB_ID = " + id + "";
                strSelectFB[2] = "select * from GARVODOR_SBFMX_FB3 where ZB_ID = " + id + "";
                for (int dsCount = 0; dsCount < 3; dsCount++)
                {
                    DataTable dtFB = null;
                    DataProviderService dataProviderSerFB = Singleton<DataProviderService>.Instance;
                    dtFB = dataProviderSerFB.QueryData(strSelectFB[dsCount]).Tables[0].Copy();
                    // Names follow query order: FB1 becomes YKJMX, FB2 WKJMX and FB3 BYCBMX.
                    switch (dsCount)
                    {
                        case 0:
                            dtFB.TableName = "YKJMX";
                            break;
                        case 1:
                            dtFB.TableName = "WKJMX";
                            break;
                        case 2:
                            dtFB.TableName = "BYCBMX";
                            break;
                    }
                    ret.Tables.Add(dtFB);
                }
                return ret;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
        #region DeleteData
        /// <summary>
        /// ifb 1 to 3 picks the detail table, and any other value leaves strSQl empty so nothing
        /// runs. Deletion is by row ID, not by header.
        /// </summary>
        public static void DeleteData(int ifb, int id)
        {
            string strSQl = string.Empty;
            switch (ifb)
            { 
                case 1:
                    strSQl = @"delete FROM GARVODOR_SBFMX_FB1 where ID = " + id + "";
                    break;
                case 2:
                    strSQl = @"delete FROM GARVODOR_SBFMX_FB2 where ID = " + id + "";
                    break;
                case 3:
                    strSQl = @"delete FROM GARVODOR_SBFMX_FB3 where ID = " + id + "";
                    break;
            }
            if (strSQl != string.Empty)
            {
                DataProviderService dataProviderSer = Singleton<DataProviderService>.Instance;
                dataProviderSer.ExcuteCommandWithNonData(strSQl);
            }
        }
        #endregion
        #region ExportToTxt
        /// <summary>
        /// dss[k] is written with strColumnArrays[k] to savePaths[k]. The header file is always
        /// written, even when empty; each detail file only when it has rows. Copies keep the added
        /// XH column out of the caller's tables. After a failure, files already written stay on
        /// disk.
        /// </summary>
        public static void ExportToTxt(DataSet[] dss, string[] savePaths) {
            Debug.Assert(dss.Length == 4);
            DataTable dt;
            
            try {
                dt = dss[0].Tables[0].Copy();
                WriteData(dt, strColumnArrays[0], savePaths[0]);

                dt = dss[1].Tables[0].Copy();
                if (dt.Rows.Count > 0) {
                    // Detail templates start with XH, and WriteData rejects any template column
                    // the table lacks, so the sequence number is added first.
                    AddXHColumn(dt);
                    WriteData(dt, strColumnArrays[1], savePaths[1]);
                }

                dt = dss[2].Tables[0].Copy();
                if (dt.Rows.Count > 0) {
                    AddXHColumn(dt);
                    WriteData(dt, strColumnArrays[2], savePaths[2]);
                }

                dt = dss[3].Tables[0].Copy();
                if (dt.Rows.Count > 0) {
                    AddXHColumn(dt);
                    WriteData(dt, strColumnArrays[3], savePaths[3]);
                }
            }
            catch (Exception e) {
                MessageBox.Show("导出到Txt文件时出错：" + e.Message, "消息提示", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }
        #endregion
        #region ShowDialog
        /// <summary>
        /// Returns the chosen path, or an empty string when the user cancels.
        /// </summary>
        public static string ShowSaveFileDialog(string title, string filter, string filename) {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "导出到 ... " +title;
            dialog.FileName = filename;
            dialog.Filter = filter;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() == DialogResult.OK) {
                return dialog.FileName;
            }
            else {
                return string.Empty;
            }
        }
        #endregion
        #region AddXHColumn
        /// <summary>
        /// Numbers rows 1, 2, 3 and so on in table order. If XH already exists, it is left as it
        /// is.
        /// </summary>
        private static void AddXHColumn(DataTable dt) {
            if (dt.Columns["XH"] == null) {
                DataColumn dc = new DataColumn("XH");
                dt.Columns.Add(dc);
                int i = 1;
                foreach (DataRow dr in dt.Rows) {
                    dr["XH"] = i;
                    i++;
                }
            }
        }
        #endregion
        #region WriteData
        /// <summary>
        /// All template columns are checked before the file is touched, so a bad column list
        /// creates no file. Each value is followed by a tab, so a 12-column header row has 12 tabs.
        /// Reading the file back with ReadDataToTable therefore gives one extra empty column.
        /// </summary>
        public static void WriteData(DataTable dt, string[] columnNames, string savePath) {
            if (dt == null || columnNames == null || savePath==null) {
                throw new ArgumentNullException("parameter should not be null reference!");
            }
            if (columnNames.Length == 0) {
                throw new ArgumentException("there should be more then one column!");
            }
            foreach (string name in columnNames) {
                if (dt.Columns[name] == null) {
                    throw new ArgumentException("column should be included in the table");
                }
            }

            // 这一步为了解决如果前几个字母为:SYLK
            FileStream fs = new FileStream(savePath, FileMode.Create, FileAccess.Write, FileShare.Write);
            // The stream is closed before StreamWriter reopens the same path for writing.
            fs.Close();
			// 解决问题完

            using (StreamWriter stSave = new StreamWriter(savePath, false, System.Text.Encoding.Default)) {
                foreach (DataRow dr in dt.Rows) {
                    string rowString = string.Empty;
                    foreach (string name in columnNames) {
                        // Database nulls print as empty strings, since DBNull.ToString() returns
                        // an empty string.
                        rowString += dr[name].ToString() + "\t";
                    }
                    stSave.WriteLine(rowString);
                }
                stSave.Close();
            }
        }
		#endregion
		#region 检查重复行
		/// <summary>
		/// Counts distinct key values among rows that are neither deleted nor detached. The key
		/// joins the column values with no separator, so values (1, 23) and (12, 3) both give 123
		/// and count once.
		/// </summary>
		public static int TableRowCountBySpcialColumns(DataTable dt,string[] checkColumnNames) {
			if (dt == null || checkColumnNames == null) {
				throw new ArgumentException("the parameter should not be null reference");
			}
			foreach(string str in checkColumnNames){
				if( dt.Columns[str] == null){
					throw new ArgumentException("checking column not be found");
				}
			}
			// With an empty array the column loop above does nothing, so this check is what
			// rejects it.
			if (checkColumnNames.Length == 0){
				throw new ArgumentException("checking column should be more then zero");
			}
			Hashtable ht = new Hashtable();
			int count = 0;
			foreach (DataRow dr in dt.Rows) {
				if (dr.RowState!= DataRowState.Deleted 
				    && dr.RowState!= DataRowState.Detached)
				{
					string rowString = GetSpcialColumnStringValue(dr, checkColumnNames);
				    if (ht.ContainsKey(rowString))
						continue;
					else {
						ht.Add(rowString,count);
						count++;
					}
				}
			} 
			return count;
		}
		private static string GetSpcialColumnStringValue( DataRow dr,string[] columnNames) {
			string rowString = string.Empty;	
			foreach (string name in columnNames) {
				rowString+=dr[name].ToString();
			}
			return rowString;
		}
		#endregion
		#region GetDate with character
		/// <summary>
		/// Month and day are padded to two digits, so March becomes 03 before 月.
		/// </summary>
		public static string GetDateWithCharactor(DateTime dateTime) {
			DateTime date = dateTime;
			return date.Year.ToString() + "年" + date.Month.ToString("D2") + "月"
				+ date.Day.ToString("D2") + "日";
		}
		#endregion
		#region 数据特殊字符控制		
		/// <summary>
		/// Returns true if the text contains ', ;, * or %, or a [ that is not followed by a ]. So
		/// a[b gives true and a[b] gives false. A null argument throws.
		/// </summary>
		public static bool SplitChar(string str) {
			string[] s = "'|;|*|%".Split('|');
			foreach (string ss in s) {
				if (str.IndexOf(ss) != -1)
					return true;
			}
			if (str.IndexOf("[") != -1 && SplitZYChar(str))
				return true;
			return false;
		}
		/// <summary>
		/// Only the last [ counts: "[x[y]" leaves "y]" after it and gives false, while "[x]["
		/// leaves an empty tail and gives true.
		/// </summary>
		private static bool SplitZYChar(string str) {
			string s = string.Empty;
			if (str.LastIndexOf("[") != -1) {
				s = str.Substring(str.LastIndexOf("[") + 1);
				if (s.IndexOf("]") == -1) {
					return true;
				}
			}
			return false;
		}
		#endregion
		#region 控件的模板定义
		/// <summary>
		/// Order matches strColumnArrays and the tableNumber passed to ReadData: header first, then
		/// FB1, FB2 and FB3.
		/// </summary>
		static string[] tableNames = new string[]{
			"GARVODOR_SBFMX_ZB",
			"GARVODOR_SBFMX_FB1",
			"GARVODOR_SBFMX_FB2",
			"GARVODOR_SBFMX_FB3"
		};
		/// <summary>
		/// Each list is the field order of its text file, for both import and export. The detail
		/// lists begin with the generated XH sequence column.
		/// </summary>
		static string[][] strColumnArrays 
			= new string[][]{
							new string[]{
											"NSRSBH",
											"SBDWMC",
											"SBDWBM",
											"LXR",
											"LXRDH",
											"SBLRRQ",
											"ZGZS",
											"YCB_YKJRS",
											"YCB_WKJRS",
											"BYCBRS",
											"SSSQ_Q",
											"JEHJ"},
							new string[]{
											"XH",
											"XM",
											"SFZHM",
											"ZGBH",
											"SYSJGZ",
											"SSSQ",
											"YLBXF",
											"SYBXF"},
							new string[]{
											"XH",
											"XM",
											"SFZHM",
											"ZGBH",
											"SYSJGZ",
											"WKJYY"},
							new string[]{
											"XH",
											"XM",
											"SFZHM",
											"SYSJGZ",
											"BYCBYY"}};
		#endregion 控件的模板定义
        /// <summary>
        /// Runs once, before the first use of any member, so every query sees the value read here.
        /// </summary>
        static SBFMX()
        {
            _NSRDZDAH = SysInfo.CurrentNSRDZDAH;
        }
    }
	#region 事件参数类
	/// <summary>
	/// Carries the year and month as read-only values fixed by the constructor.
	/// </summary>
	public class ImportDataEventArgs : EventArgs {
		private int year;
		private int month;
		public ImportDataEventArgs(int year,int month){
			this.year = year;
			this.month = month;
		}
		public int Year {
			get {return year;}
		}
		public int Month{
			get{return month;}
		}
	}
	#endregion 事件参数类
}
