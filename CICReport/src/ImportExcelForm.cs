/*
 * Lets the user pick an .xls workbook, previews each sheet that has data in a grid, and copies
 * matched amounts into the report held by the cell control. GetDataSetFromExcel reads every sheet
 * through Excel automation into arrays of trimmed strings kept in m_AllData. For each such sheet
 * it also builds a preview table whose first row is a keyword selector per column, followed by up
 * to six non-blank sheet rows. The user, or AutoChoiceItem, sets that selector row to keywords
 * from m_ColList, which the constructor fills according to the report code. On import,
 * GetItemIndexList maps keywords to sheet columns, GetRowList and GetRowIndex find the sheet row
 * whose normalised label matches each report row, and ImportData writes the values and
 * recalculates. A sheet must be selected first, because selecting it is what loads m_Data.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AxCELL50Lib;
using JalraDex.util;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace Report
{
	/// <summary>
	/// 医药卫生会计报表在关于Excel文件导入数据的界面(注：版本必须是excel2000)
	/// </summary>
	public class ImportExcelForm : Form
	{
		/// <summary>
		/// Excel数据集
		/// </summary>		
		private DataSet m_ExcelData = null;

		/// <summary>
		/// 单元格控件
		/// </summary>
		private AxCell m_Cell = null;

		/// <summary>
		/// 当前Excel文件的内容数组
		/// </summary>
		private object[,] m_Data = null;

		/// <summary>
		/// 保存EXCEL中各SHEET的名
		/// </summary>
		private IList m_SheetList = new ArrayList();

		/// <summary>
		/// 保存EXCEL中各SHEET中的各单元格的记录
		/// </summary>
		private IList m_AllData = new ArrayList();

		/// <summary>
		/// 报表编码
		/// </summary>
		private string m_RepCode;

		/// <summary>
		/// 保存导入列关键字
		/// </summary>
		private IList m_ColList = new ArrayList();

		/// <summary>
		/// 记录Excel中已匹配过的行
		/// </summary>
		private string[] m_Match;

		/// <summary>
		/// Initializes a new instance of the <see cref="ImportExcelForm"/> class.
		/// </summary>
		/// <param name="cRepCode">导出报表的编码.</param>
		/// <param name="Cell">Excel文件数据才能导入的目标报表.</param>
		public ImportExcelForm(string cRepCode, AxCell Cell)
		{
			// The report code chooses both the keyword list built below and the row and column
			// layout that ImportData uses.
			m_RepCode = cRepCode;
			m_Cell = Cell;

			// Each known code gets its own keyword list. Element 0 is always the starred item
			// keyword that marks the label column, and the remaining entries name the value
			// columns in the order ImportData writes them. An unlisted code leaves m_ColList
			// empty, so the grid offers only the skip option and ImportData writes nothing before
			// recalculating.
			if (m_RepCode == "21001370")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("年初数");
				m_ColList.Add("期末数");
			}
			else if (m_RepCode == "21001371")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("本月数");
				m_ColList.Add("本年累计数");
			}
			else if (m_RepCode == "21001372")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("上年数");
				m_ColList.Add("本年数");
			}
			else if (m_RepCode == "21001376")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("年初数");
				m_ColList.Add("期末数");
			}
			else if (m_RepCode == "21001377")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("累计数");
			}
			else if (m_RepCode == "21001380")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("期初数");
				m_ColList.Add("期末数");
			}
			else if (m_RepCode == "21001381")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("本期数");
				m_ColList.Add("累计数");
			}
			else if (m_RepCode == "21001385")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("期初数");
				m_ColList.Add("期末数");
			}
			else if (m_RepCode == "21001386")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("期初数");
				m_ColList.Add("期末数");
			}
			else if (m_RepCode == "21001387")
			{
				// Eight value keywords, so for this code ImportData writes up to eight numbers per
				// report row, into columns 3 through 10 in this order.
				m_ColList.Add("*项目");
				m_ColList.Add("折人民币本期数");
				m_ColList.Add("折人民币本年累计数");
				m_ColList.Add("人民币本期数");
				m_ColList.Add("人民币本年累计数");
				m_ColList.Add("港币本期数");
				m_ColList.Add("港币本年累计数");
				m_ColList.Add("美元本期数");
				m_ColList.Add("美元本年累计数");
			}
			else if (m_RepCode == "21001360")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("期末余额");
				m_ColList.Add("年初余额");
			}
			else if (m_RepCode == "21001361")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("本期金额");
				m_ColList.Add("上期金额");
			}
			else if (m_RepCode == "21001362")
			{
				m_ColList.Add("*项目");
				m_ColList.Add("本期金额");
				m_ColList.Add("上期金额");
			}
			else if (m_RepCode == "21001363")
			{
				// Twelve value keywords, written by ImportData to columns 4 through 15. This is
				// also the only code for which GetRowIndex flags claimed sheet rows in m_Match.
				m_ColList.Add("*项目");
				m_ColList.Add("本年金额实收资本（或股本）");
				m_ColList.Add("本年金额资本公积");
				m_ColList.Add("本年金额减：库存股");
				m_ColList.Add("本年金额盈余公积");
				m_ColList.Add("本年金额未分配利润");
				m_ColList.Add("本年金额所有者权益合计");
				m_ColList.Add("上年金额实收资本（或股本）");
				m_ColList.Add("上年金额资本公积");
				m_ColList.Add("上年金额减：库存股");
				m_ColList.Add("上年金额盈余公积");
				m_ColList.Add("上年金额未分配利润");
				m_ColList.Add("上年金额所有者权益合计");
			}
			// The controls are created after the keyword list is filled. The list is read later,
			// when InitGrid builds the column editors for a selected sheet.
			InitializeComponent();
		}

		#region 导入EXCEL数据

		/// <summary>
		/// 将EXCEL导入到DataSet输出，可以输出多个SHEET，如果SHEET内没有数据则不输出，只有当第一行为非空行时才会出现在grid中.
		/// </summary>
		/// <param name="fileName">Excel文件名，包含完整路径</param>
		/// <returns>如果加载Excel失败则返回null</returns>
		private DataSet GetDataSetFromExcel(string fileName)
		{
			// Missing.Value is passed for every optional COM parameter so Excel applies its own
			// defaults.
			object missing = Missing.Value;
			Excel.Application objApp = null;
			Excel.Workbooks workbooks = null;
			Excel._Workbook workbook = null;
			Excel.Sheets sheets = null;
			Excel._Worksheet worksheet = null;
			// The caller receives this DataSet, with one table per sheet that has data, or null if
			// anything in the try block throws.
			DataSet returnValue = new DataSet();

			try
			{
				// Starts a separate Excel instance. The finally block quits it and releases the
				// COM references held in these locals, whether or not reading succeeded.
				objApp = new Excel.ApplicationClass();
				workbooks = objApp.Workbooks;

				// Any failure here, such as an unreadable file, jumps to the catch, and the method
				// returns null.
				workbook = (Excel._Workbook) workbooks._Open(fileName, missing, missing, missing, missing, missing,
					missing, missing, missing, false, missing, missing, missing);
				sheets = workbook.Worksheets;

				// Both lists are cleared so that their indexes line up with the tables added to
				// returnValue: one entry per sheet that has data, in sheet order.
				// cmbSheetName_SelectedIndexChanged depends on this alignment.
				m_SheetList.Clear();
				m_AllData.Clear();

				for (int z = 0; z < sheets.Count; z++)
				{
					// Lets the window repaint between sheets, because the whole read runs on the
					// UI thread.
					System.Windows.Forms.Application.DoEvents();
					// Excel's Sheets collection is 1-based, so loop index z maps to sheet z + 1.
					worksheet = (Excel._Worksheet) sheets[z + 1];
					// Value2 of the used range is a 1-based two-dimensional array of raw cell
					// values. For a sheet with no used cells it is null, and the sheet is skipped
					// completely, so it gets no list entry and no table.
					object[,] objArray = (object[,]) worksheet.UsedRange.Value2;

					if (objArray != null)
					{
						m_SheetList.Add(worksheet.Name);

						int iRows = objArray.GetLength(0); //行数
						int iCols = objArray.GetLength(1); //列数

						// Copies the values into a 0-based array in which every cell is a trimmed
						// string and every empty cell is an empty string, so later matching never
						// sees null or numeric types. For example, a numeric cell holding 12.5 is
						// stored as "12.5".
						object[,] objData = new object[iRows, iCols];

						for (int x = 0; x < iRows; x++)
						{
							for (int y = 0; y < iCols; y++)
							{
								if (objArray[x + 1, y + 1] == null)
								{
									objData[x, y] = string.Empty;
								} 
								else 
								{
									objData[x, y] = objArray[x + 1, y + 1].ToString().Trim();
								}
							}
						}

						// This full copy, not the six-row preview, is what import matching later
						// reads through m_Data.
						m_AllData.Add(objData);

						// The preview table has one column per sheet column, named F1, F2, and so
						// on, with captions 项目1, 项目2, and so on. Column i of the table is
						// therefore column i of the sheet.
						DataTable dt = new DataTable();

						object[] dr = new object[iCols];

						for (int i = 0; i < iCols; i++)
						{
							DataColumn dc = new DataColumn();
							dc.Caption = "项目" + (i + 1).ToString();
							dc.ColumnName = "F" + (i + 1).ToString();
							dt.Columns.Add(dc);
							// Every column starts as 不导入 in the selector row, so nothing is
							// imported until a keyword is chosen.
							dr[i] = "不导入";
						}

						// Row 0 of the table is the keyword selector row. Only this row is
						// editable in the grid, and DataValid and GetItemIndexList read their
						// settings back from it.
						DataRow ddr = dt.NewRow();
						ddr.ItemArray = dr;
						dt.Rows.Add(ddr);

						// Only the first six sheet rows are considered for the preview. A sheet
						// with 40 rows shows at most 6 data rows, and fewer if some of those six
						// are blank.
						int index = iRows;

						if (index > 6)
						{
							index = 6;
						}

						//从excel中第一行数据时有实际数据的行进行导入
						bool bIsEmpty = true;

						// A sheet row is shown only if at least one of its cells is non-blank.
						// Because blank rows are dropped, a row's position in the preview need not
						// equal its position in the sheet.
						for (int x = 0; x < index; x++)
						{
							bIsEmpty = true;
							dr = new object[iCols];

							for (int y = 0; y < iCols; y++)
							{
								if (objData[x, y] == null)
								{
									dr[y] = string.Empty;
								}
								else
								{
									string cTemp = Convert.ToString(objData[x, y]);

									if (cTemp.Trim() != string.Empty)
									{
										bIsEmpty = false;
										dr[y] = objData[x, y];
									}
									else
									{
										dr[y] = string.Empty;
									}
								}
							}

							if (!bIsEmpty)
							{
								ddr = dt.NewRow();
								ddr.ItemArray = dr;
								dt.Rows.Add(ddr);
							}
						}

						returnValue.Tables.Add(dt);
					}
				}
			}
			catch (Exception)
			{
				// Returning null makes btnOpen_Click show a load error. The finally block below
				// still runs before the method returns.
				return null;
			}
			finally
			{
				// Each workbook object is closed before its COM reference is released. Passing
				// false to Close discards any changes, so the source file is not modified.
				if (workbook != null)
				{
					workbook.Close(false, missing, missing);
				}

				if (workbooks != null)
				{
					workbooks.Close();
				}

				if (worksheet != null)
				{
					Marshal.ReleaseComObject(worksheet);
				}

				if (sheets != null)
				{
					Marshal.ReleaseComObject(sheets);
				}

				if (workbook != null)
				{
					Marshal.ReleaseComObject(workbook);
				}

				if (workbooks != null)
				{
					Marshal.ReleaseComObject(workbooks);
				}

				worksheet = null;
				sheets = null;
				workbook = null;
				workbooks = null;
				// Excel itself is quit and released last, after the objects obtained from it.
				if (objApp != null)
				{
					objApp.Quit();
					Marshal.ReleaseComObject(objApp);
				}

				objApp = null;
				// A collection is run after the references are set to null, so wrappers that
				// nothing references any more can be finalised.
				GC.Collect();
			}

			// If no sheet has data, this DataSet is empty, and btnOpen_Click then leaves import
			// disabled.
			return returnValue;
		}

		#endregion

		#region 事件处理

		/// <summary>
		/// 自动匹配进行检测.
		/// </summary>
		private void AutoChoiceItem()
		{
			// Nothing can be matched before a file has been loaded.
			if (m_ExcelData == null)
			{
				return;
			}

			// Uses the preview table of the sheet chosen in the combo, which relies on the combo
			// and table indexes matching.
			DataTable temp = m_ExcelData.Tables[cmbSheetName.SelectedIndex];

			// Matching needs the selector row plus at least one preview row.
			if (temp.Rows.Count > 1)
			{
				DataRow dr = temp.Rows[0];

				// For each column, the preview rows are scanned from top to bottom and the first
				// keyword found is written into the selector row. Cell text is normalised by
				// DeleteAllSymbol first, so "项目：" becomes "项目". That text matches only because
				// btnAutoChoice_Click has temporarily replaced element 0 with its unstarred form.
				for (int c = 0; c < temp.Columns.Count; c++)
				{
					DataColumn dc = temp.Columns[c];

					for (int r = 1; r < temp.Rows.Count; r++)
					{
						DataRow temDr = temp.Rows[r];

						object cell = temDr[dc];

						if (cell != null)
						{
							string cValue = DeleteAllSymbol(cell.ToString());

							int i = m_ColList.IndexOf(cValue);

							if (i >= 0)
							{
								// The label keyword is written back in its starred form, because
								// DataValid and GetItemIndexList look for *项目.
								if (m_ColList[i].ToString() == "项目")
								{
									dr[dc] = "*项目";
									// Stops at the first match, so a later row in the same column
									// cannot overwrite it. A column with no match keeps whatever
									// the selector row already held.
									break;
								}
								dr[dc] = m_ColList[i];
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// 点击"打开"按钮,弹出文件选择框.
		/// </summary>
		/// <param name="sender">对象.</param>
		/// <param name="e">事件对象</param>
		private void btnOpen_Click(object sender, EventArgs e)
		{
			// The dialog offers only .xls files.
			string fileFilter = "Microsoft Excel Files (*.xls)|*.xls";
			string returnValue = OpenFileDialog(fileFilter);
			System.Windows.Forms.Application.DoEvents();

			// An empty string means the dialog was cancelled, and nothing changes.
			if (returnValue == "") { return; }

			txtPath.Text = returnValue;
			txtPath.Text = returnValue;
			Cursor = Cursors.AppStarting;
			// The whole read runs synchronously on the UI thread, and the cursor change is the
			// only sign of progress.
			m_ExcelData = GetDataSetFromExcel(returnValue);
			Cursor = Cursors.Default;

			// Null means opening or reading the file failed inside GetDataSetFromExcel.
			if (m_ExcelData == null)
			{
				util.ShowErrorMessage("Excel文件格式不正取或者加载Excel文件失败！");
				return;
			}
			else
			{
				if (m_ExcelData.Tables.Count > 0)
				{
					// DataSource is set to null first so the combo rebinds to m_SheetList. The
					// list is the same object as before, but its contents were replaced in place.
					cmbSheetName.DataSource = null;
					cmbSheetName.DataSource = m_SheetList;
					cmbSheetName.SelectedIndex = 0;
					// The handler is called directly so that the grid and m_Data are loaded even
					// when the selected index was already 0 and no change event fires.
					cmbSheetName_SelectedIndexChanged(null, null);
					btnImport.Enabled = true;
				}
				else
				{
					// No sheet had data, so import stays disabled.
					btnImport.Enabled = false;
				}
			}
		}

		/// <summary>
		/// 检测数据有效性.
		/// </summary>
		/// <param name="bItem">带*号项目标志.</param>
		/// <param name="bImportData">导入数据标志.</param>
		private void DataValid(ref bool bItem, ref bool bImportData)
		{
			// Reads grid row 0, the selector row. bItem becomes true if any column is set to *项目.
			// bImportData becomes true if any column holds something other than *项目 or 不导入. Both
			// flags are only ever set to true, so the caller must pass them in as false.
			if (grdvExcelData.RowCount > 0)
			{
				DataRow dr = grdvExcelData.GetDataRow(0);

				foreach (var obj in dr.ItemArray)
				{
					if (obj != null)
					{
						if (obj.ToString() == "*项目") { bItem = true; }
					}

					if (obj != null)
					{
						if (obj.ToString() != "不导入")
						{
							if (obj.ToString() != "*项目")
							{
								bImportData = true;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// 获取关键字的索引列表.
		/// </summary>
		/// <param name="ColList">保存关键词.</param>
		/// <returns>匹配成功的列列表.</returns>
		private IList GetItemIndexList(IList ColList)
		{
			// Builds one list per keyword, in m_ColList order, holding the sheet column indexes
			// that the selector row assigns to that keyword. For example, with keywords *项目, 年初数,
			// 期末数 and a selector row of *项目, 年初数, 期末数, *项目, 年初数, 期末数, the result is
			// [[0,3],[1,4],[2,5]]: a sheet laid out as two blocks side by side.
			IList returnValue = new ArrayList();

			for (int i = 0; i < ColList.Count; i++)
			{
				IList list = new ArrayList();

				returnValue.Add(list);
			}

			// Grid row 0 is taken to be the selector row. InitGrid turns off sorting and filtering
			// so that this stays true.
			DataRow dr = grdvExcelData.GetDataRow(0);
			object[] array = dr.ItemArray;

			for (int i = 0; i < array.Length; i++)
			{
				object obj = array[i];

				if (obj != null)
				{
					string cType = obj.ToString();
					// Text that is not a keyword, including 不导入, gives -1 and the column is
					// ignored.
					int colIndex = ColList.IndexOf(cType);

					if (colIndex >= 0)
					{
						IList list = (ArrayList) returnValue[colIndex];
						list.Add(i);
					}
				}
			}

			return returnValue;
		}

		/// <summary>
		/// 删除'(' ')'括号内的内容,只考虑前面,只能删除第一个匹配.
		/// </summary>
		/// <param name="AString"></param>
		/// <returns></returns>
		private string DeleteKuaHaoAndContent(string AString)
		{
			// Walks the string and drops each opening bracket, ASCII or full-width, together with
			// everything up to the next closing bracket. A later ASCII ')' is preferred over a
			// full-width one, even if the full-width one comes first. For example, "资产(合计)总额"
			// gives "资产总额". An opening bracket with no closing bracket is dropped on its own, so
			// "负债(" gives "负债".
			string returnValue = "";
			int i = 0;

			while (i < AString.Length)
			{
				if (AString[i] == '(' || AString[i] == '（')
				{
					//查找后面最匹配的括号
					int asciiClose = AString.IndexOf(")", i + 1);
					int fullWidthClose = AString.IndexOf("）", i + 1);

					if (asciiClose > i)
					{
						i = asciiClose + 1;
					}
					else if (fullWidthClose > i)
					{
						i = fullWidthClose + 1;
					}
					else
					{
						i++;
					}
				}
				else
				{
					returnValue += AString[i];
					i++;
				}
			}

			return returnValue;
		}

		/// <summary>
		/// 删除掉指定字符.
		/// </summary>
		/// <param name="AString">要删除的数据.</param>
		/// <returns></returns>
		private string DeleteAllSymbol(string AString)
		{
			string returnValue = "";
			// Normalises a row label so that report labels and sheet labels can be compared.
			// Bracketed text is removed first, then the prefixes 减, 加 and 其中 with their colons,
			// then 它 and 她 are replaced by 他. Finally the listed punctuation, spaces and the
			// character 的 are dropped.
			AString = DeleteKuaHaoAndContent(AString);
			//删除掉括号内部分

			int iIndex = AString.IndexOf("减：");
			// Each IndexOf and Remove pair removes only the first occurrence of its prefix.
			if (iIndex >= 0)
			{
				AString = AString.Remove(iIndex, 2);
			}

			iIndex = AString.IndexOf("减:");
			if (iIndex >= 0)
			{
				AString = AString.Remove(iIndex, 2);
			}

			iIndex = AString.IndexOf("加：");
			if (iIndex >= 0)
			{
				AString = AString.Remove(iIndex, 2);
			}

			iIndex = AString.IndexOf("加:");
			if (iIndex >= 0)
			{
				AString = AString.Remove(iIndex, 2);
			}

			iIndex = AString.IndexOf("其中");
			if (iIndex >= 0)
			{
				AString = AString.Remove(iIndex, 2);
			}

			iIndex = AString.IndexOf("其中：");
			if (iIndex >= 0)
			{
				AString = AString.Remove(iIndex, 3);
			}

			iIndex = AString.IndexOf("其中:");
			if (iIndex >= 0)
			{
				AString = AString.Remove(iIndex, 3);
			}

			iIndex = AString.IndexOf("其中：");
			if (iIndex >= 0)
			{
				AString = AString.Remove(iIndex, 3);
			}

			// Only the first 它 and the first 她 are replaced by 他.
			iIndex = AString.IndexOf("它");
			if (iIndex >= 0)
			{
				AString = AString.Remove(iIndex, 1);
				AString = AString.Insert(iIndex, "他");
			}

			iIndex = AString.IndexOf("她");
			if (iIndex >= 0)
			{
				AString = AString.Remove(iIndex, 1);
				AString = AString.Insert(iIndex, "他");
			}

			// Keeps every character except a space, 、, both commas, both kinds of bracket, both
			// colons, and 的. For example, "一、流动资产：" becomes "一流动资产".
			for (int i = 0; i < AString.Length; i++)
			{
				if (AString[i] != ' ' && AString[i] != '、' && AString[i] != ',' && AString[i] != '，'
				    && AString[i] != '）' && AString[i] != ')' && AString[i] != '(' && AString[i] != '（'
				    && AString[i] != '：' && AString[i] != ':' && AString[i] != '的')
				{
					returnValue += AString[i];
				}
			}

			string pattern = "\\.|\\$|\\?|\\*|\\+|\\^|\\{|\\}|\\[|\\]|!|@|#|%|&|_|=|’|”|；|/|<|>";
			// 表示:.$?*+^{}[]!@#%&_=’”；/<>
			System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex(pattern);
			// Removes each remaining listed symbol while digits and letters are kept, so "1.货币资金"
			// becomes "1货币资金".
			returnValue = r.Replace(returnValue, "");
			return returnValue;
		}

		/// <summary>
		/// 在EXCEL中查找与项目匹配的行，匹配到多个行时优先取第一组不为0的数.
		/// </summary>
		/// <param name="cItem">带匹配的行.</param>
		/// <param name="iCol">当前做匹配列.</param>
		/// <param name="RowCount">EXCEL的行数.</param>
		/// <param name="iRow">当前做比较的EXCEL中的行.</param>
		/// <param name="ItemIndexList">各匹配关键字的列列表.</param>
		/// <returns>匹配成功的行索引.</returns>
		private int GetRowIndex(string cItem, int iCol, int RowCount, int iRow, IList ItemIndexList)
		{
			// Searches every row of m_Data in column iCol for a label equal to cItem once both are
			// normalised, skipping rows already flagged in m_Match. A matching row for which
			// util.IsZero is false in any value column of block iRow is returned at once.
			// Otherwise the last matching row seen is returned, or -1 if no row matched.
			int intReturn = -1;

			for (int i = 0; i < RowCount; i++)
			{
				cItem = DeleteAllSymbol(cItem);

				object m_CellValue = m_Data[i, iCol];

				if (m_CellValue != null)
				{
					string cExcelItem = DeleteAllSymbol(m_CellValue.ToString());

					// For this code the search stops at the first unflagged matching row. If that
					// row is returned because all its values are zero, it is flagged in m_Match,
					// so a later report row with the same label moves on to the next sheet row
					// with that label. A row returned because it has a non-zero value is not
					// flagged.
					if (m_RepCode == "21001363")
					{
						//主要解决2007编码规则下所有者权益变动表的问题
						if (cExcelItem == cItem && string.IsNullOrEmpty(m_Match[i]))
						{
							for (int j = 1; j < ItemIndexList.Count; j++)
							{
								IList ColIndexList1 = (IList) ItemIndexList[j];

								// iRow is the block position within each keyword's column list, so
								// the label column of block iRow is paired with the value columns
								// of the same block. With [[0,3],[1,4],[2,5]] and iRow 1, label
								// column 3 is checked against value columns 4 and 5. A keyword
								// with fewer blocks than that is skipped.
								if (iRow < ColIndexList1.Count)
								{
									int index = int.Parse(ColIndexList1[iRow].ToString());

									if (!util.IsZero(m_Data[i, index]))
									{
										return i;
									}
								}
							}

							intReturn = i;
							m_Match[i] = "Y";
							break;
						}
					}
					else if (cExcelItem == cItem && string.IsNullOrEmpty(m_Match[i]))
					{
						for (int j = 1; j < ItemIndexList.Count; j++)
						{
							IList ColIndexList1 = (IList) ItemIndexList[j];

							if (iRow < ColIndexList1.Count)
							{
								int index = int.Parse(ColIndexList1[iRow].ToString());

								if (!util.IsZero(m_Data[i, index]))
								{
									return i;
								}
							}
						}

						// Scanning continues, so among matches whose values are all zero, the last
						// one wins.
						intReturn = i;
					}
				}
			}

			return intReturn;
		}

		/// <summary>
		/// 根据传入的待匹配项目和关键字到EXCEL中匹配得到要导入的内容.
		/// </summary>
		/// <param name="cItem">要匹配的项目.</param>
		/// <param name="ItemIndexList">关键字。</param>
		/// <returns>返回匹配搭配的数据.</returns>
		private IList GetRowList(string cItem, IList ItemIndexList)
		{
			// Returns the matched label followed by one value per value keyword, in keyword order,
			// taken from the first label block that produces a match. An empty list means no block
			// matched. ImportData relies on this order: element 1 is the first value keyword,
			// element 2 the second, and so on.
			IList returnValue = new ArrayList();

			// RowCount covers the full sheet, not only the previewed rows.
			int RowCount = m_Data.GetLength(0);

			IList ColIndexList = (IList) ItemIndexList[0];

			for (int i = 0; i < ColIndexList.Count; i++)
			{
				int index = int.Parse(ColIndexList[i].ToString());

				int iRow = GetRowIndex(cItem, index, RowCount, i, ItemIndexList);
				if (iRow != -1)
				{
					returnValue.Add(m_Data[iRow, index]);
					for (int j = 1; j < ItemIndexList.Count; j++)
					{
						IList ColIndexList1 = (IList) ItemIndexList[j];
						// A keyword with no column in this block contributes "0.00" so that later
						// positions stay aligned. With [[0,3],[1],[2,5]], a match in block 1
						// returns the label, then "0.00", then the value from column 5.
						if (i >= ColIndexList1.Count)
						{
							returnValue.Add("0.00");
						}
						else
						{
							index = int.Parse(ColIndexList1[i].ToString());
							returnValue.Add(m_Data[iRow, index]);
						}
					}
					// Once one block has matched, later blocks are not tried.
					break;
				}
			}
			return returnValue;
		}

		/// <summary>
		/// 借助单元格对象把数据导入到单元格中的对应位置.
		/// </summary>
		private void ImportData()
		{
			// iRecord comes from m_Cell.GetRows(0) and is the upper bound of the loops below that
			// have no fixed range.
			int iRecord = m_Cell.GetRows(0);
			string cItem = null;

			IList ColIndexList = null;
			IList DataList = null;

			double dValue = 0;
			// m_Match is recreated for each import, sized to the sheet's row count, so rows
			// claimed during an earlier import do not carry over.
			m_Match = new string[m_Data.GetLength(0)];

			// Each report code has its own layout: a row range, the columns that hold labels, and
			// the target columns for value 1, value 2, and so on. A cell is filled only when
			// GetCellInput returns 2 for it. Values are converted with util.StrToDouble before
			// being written.
			if (m_RepCode == "21001370")
			{
				// The keyword columns are resolved once per import from the selector row.
				ColIndexList = GetItemIndexList(m_ColList);

				for (int i = 6; i <= iRecord; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						// The report label is trimmed here, and GetRowIndex normalises it before
						// comparing.
						cItem = m_Cell.GetCellString(1, i, 0).Trim();

						DataList = GetRowList(cItem, ColIndexList);

						// GetRowList returns either nothing or one entry per keyword, so this test
						// fails only when no sheet row matched, and the cell is then left
						// untouched.
						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}

					// The same report row holds a second label and value group further right: the
					// label is in column 5 and the values go to columns 7 and 8, matched with the
					// same keyword columns.
					iKind = m_Cell.GetCellInput(7, i, 0);
					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(5, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(7, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(8, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001371")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				// This code uses fixed row ranges, 5 to 19 and then 23 to 29. The second range
				// checks input on column 2 but writes to columns 3 and 4.
				for (int i = 5; i <= 19; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年金额本月数栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}
				}

				for (int i = 23; i <= 29; i++)
				{
					int iKind = m_Cell.GetCellInput(2, i, 0); //判断行次列中是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001372")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				for (int i = 6; i <= 37; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}
				}

				// In this range only the first value keyword is imported.
				for (int i = 41; i <= 66; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001376")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				for (int i = 6; i <= iRecord; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						// For this code the labels are read from columns 2 and 6 rather than 1 and
						// 5.
						cItem = m_Cell.GetCellString(2, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}

					iKind = m_Cell.GetCellInput(7, i, 0);
					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(6, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(7, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(8, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001377")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				// Each row has three label and value pairs, each taking only the first value
				// keyword, because this code's keyword list has a single value entry.
				for (int i = 6; i <= iRecord; i++)
				{
					int iKind = m_Cell.GetCellInput(2, i, 0); //判断本年累计栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(2, i, 0, dValue);
						}
					}

					iKind = m_Cell.GetCellInput(4, i, 0); //判断本年年袁补助栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(3, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}

					iKind = m_Cell.GetCellInput(6, i, 0); //判断本年结余栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(5, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(6, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001380")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				for (int i = 6; i <= iRecord; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}

					iKind = m_Cell.GetCellInput(7, i, 0);
					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(5, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(7, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(8, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001381")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				for (int i = 6; i <= iRecord; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断本月数栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001385")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				for (int i = 6; i <= iRecord; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断行年初余额额栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}

					iKind = m_Cell.GetCellInput(7, i, 0);
					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(5, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(7, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(8, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001386")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				for (int i = 6; i <= iRecord; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001387")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				// Rows start at 7, and the eight value keywords fill columns 3 to 10 in keyword
				// order.
				for (int i = 7; i <= iRecord; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断折人民币本期数栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}

						if (DataList.Count > 3)
						{
							dValue = util.StrToDouble(DataList[3]);
							m_Cell.SetCellDouble(5, i, 0, dValue);
						}

						if (DataList.Count > 4)
						{
							dValue = util.StrToDouble(DataList[4]);
							m_Cell.SetCellDouble(6, i, 0, dValue);
						}

						if (DataList.Count > 5)
						{
							dValue = util.StrToDouble(DataList[5]);
							m_Cell.SetCellDouble(7, i, 0, dValue);
						}

						if (DataList.Count > 6)
						{
							dValue = util.StrToDouble(DataList[6]);
							m_Cell.SetCellDouble(8, i, 0, dValue);
						}

						if (DataList.Count > 7)
						{
							dValue = util.StrToDouble(DataList[7]);
							m_Cell.SetCellDouble(9, i, 0, dValue);
						}

						if (DataList.Count > 8)
						{
							dValue = util.StrToDouble(DataList[8]);
							m_Cell.SetCellDouble(10, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001360")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				for (int i = 6; i <= iRecord; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}

					iKind = m_Cell.GetCellInput(7, i, 0);
					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(5, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(7, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(8, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001361")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				// Rows for this code start at 5 rather than 6.
				for (int i = 5; i <= iRecord; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001362")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				// This code uses two fixed ranges, 6 to 41 and 47 to 72, with the same columns in
				// both.
				for (int i = 6; i <= 41; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}
				}

				for (int i = 47; i <= 72; i++)
				{
					int iKind = m_Cell.GetCellInput(3, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(3, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}
					}
				}
			}
			else if (m_RepCode == "21001363")
			{
				ColIndexList = GetItemIndexList(m_ColList);

				for (int i = 6; i <= iRecord; i++)
				{
					// Input is checked on column 4, and the twelve values go to columns 4 through
					// 15 in keyword order.
					int iKind = m_Cell.GetCellInput(4, i, 0); //判断年初余额栏是否需要导入

					if (iKind == 2)
					{
						cItem = m_Cell.GetCellString(1, i, 0).Trim();
						DataList = GetRowList(cItem, ColIndexList);

						if (DataList.Count > 1)
						{
							dValue = util.StrToDouble(DataList[1]);
							m_Cell.SetCellDouble(4, i, 0, dValue);
						}

						if (DataList.Count > 2)
						{
							dValue = util.StrToDouble(DataList[2]);
							m_Cell.SetCellDouble(5, i, 0, dValue);
						}

						if (DataList.Count > 3)
						{
							dValue = util.StrToDouble(DataList[3]);
							m_Cell.SetCellDouble(6, i, 0, dValue);
						}

						if (DataList.Count > 4)
						{
							dValue = util.StrToDouble(DataList[4]);
							m_Cell.SetCellDouble(7, i, 0, dValue);
						}

						if (DataList.Count > 5)
						{
							dValue = util.StrToDouble(DataList[5]);
							m_Cell.SetCellDouble(8, i, 0, dValue);
						}

						if (DataList.Count > 6)
						{
							dValue = util.StrToDouble(DataList[6]);
							m_Cell.SetCellDouble(9, i, 0, dValue);
						}

						if (DataList.Count > 7)
						{
							dValue = util.StrToDouble(DataList[7]);
							m_Cell.SetCellDouble(10, i, 0, dValue);
						}

						if (DataList.Count > 8)
						{
							dValue = util.StrToDouble(DataList[8]);
							m_Cell.SetCellDouble(11, i, 0, dValue);
						}

						if (DataList.Count > 9)
						{
							dValue = util.StrToDouble(DataList[9]);
							m_Cell.SetCellDouble(12, i, 0, dValue);
						}

						if (DataList.Count > 10)
						{
							dValue = util.StrToDouble(DataList[10]);
							m_Cell.SetCellDouble(13, i, 0, dValue);
						}

						if (DataList.Count > 11)
						{
							dValue = util.StrToDouble(DataList[11]);
							m_Cell.SetCellDouble(14, i, 0, dValue);
						}

						if (DataList.Count > 12)
						{
							dValue = util.StrToDouble(DataList[12]);
							m_Cell.SetCellDouble(15, i, 0, dValue);
						}
					}
				}
			}

			// CalculateAll runs once, after every value has been written.
			m_Cell.CalculateAll();
		}

		/// <summary>
		/// 打开一个文件选择对话框.
		/// </summary>
		/// <param name="fileFilter">对话框文件过滤器</param>
		/// <returns></returns>
		private string OpenFileDialog(string fileFilter)
		{
			// Returns an empty string when the dialog is cancelled, and btnOpen_Click treats that
			// as no selection.
			string returnValue = string.Empty;
			var f = new OpenFileDialog();
			f.Filter = fileFilter;

			if (DialogResult.OK == f.ShowDialog())
			{
				returnValue = f.FileName;
			}
			return returnValue;
		}

		/// <summary>
		/// 生成不导入下拉框.
		/// </summary>
		/// <returns></returns>
		public RepositoryItemComboBox InitcbxNoEdit()
		{
			// Each column editor lists 不导入 followed by the keywords in m_ColList order.
			// HideTextEditor turns it into a pick-only list, so typed text cannot produce a value
			// that is not a keyword.
			RepositoryItemComboBox cbx = new RepositoryItemComboBox();
			cbx.AutoHeight = false;
			cbx.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			cbx.Items.Add("不导入");

			for (int i = 0; i < m_ColList.Count; i++)
			{
				cbx.Items.Add(m_ColList[i]);
			}

			return cbx;
		}

		/// <summary>
		/// 根据DataTable的内容初始化gridcontrol.
		/// </summary>
		/// <param name="dt">要处理的数据</param>
		private void InitGrid(DataTable dt)
		{
			// Columns are rebuilt from the table each time a sheet is selected, bound to the
			// F-numbered field names. Sorting and filtering are turned off so that grid row 0
			// remains the selector row that DataValid and GetItemIndexList read.
			grdvExcelData.Columns.Clear();

			for (int i = 0; i < dt.Columns.Count; i++)
			{
				GridColumn gc = new GridColumn();
				DataColumn dc = dt.Columns[i];
				gc.Caption = dc.Caption;
				gc.FieldName = dc.ColumnName;
				gc.OptionsColumn.AllowMove = false;
				gc.OptionsColumn.AllowSize = true;
				gc.OptionsColumn.AllowSort = DefaultBoolean.False;
				gc.OptionsFilter.AllowAutoFilter = false;
				gc.OptionsFilter.AllowFilter = false;
				// Every column gets its own new combo item holding the keyword list.
				gc.ColumnEdit = InitcbxNoEdit();
				gc.Visible = true;
				gc.VisibleIndex = i;
				grdvExcelData.Columns.Add(gc);
			}
		}

		/// <summary>
		/// 选定的SHEET不同则装载的相应的数据.
		/// </summary>
		/// <param name="sender">事件源.</param>
		/// <param name="e">事件对象.</param>
		private void cmbSheetName_SelectedIndexChanged(object sender, EventArgs e)
		{
			int iIndex = cmbSheetName.SelectedIndex;

			// The guard skips the -1 index the combo reports when nothing is selected.
			if (iIndex >= 0)
			{
				// The grid, its table and m_Data are switched together, so import reads the same
				// sheet whose columns the user configured.
				InitGrid(m_ExcelData.Tables[iIndex]);
				grdExcelData.DataSource = m_ExcelData.Tables[iIndex];
				m_Data = (object[,]) m_AllData[iIndex];
			}
		}

		/// <summary>
		/// 完成导入操作，退出.
		/// </summary>
		/// <param name="sender">事件源.</param>
		/// <param name="e">事件对象.</param>
		private void btnExit_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// 禁止重写.
		/// </summary>
		/// <param name="sender">事件源.</param>
		/// <param name="e">事件对象.</param>
		private void grdvExcelData_ShowingEditor(object sender, CancelEventArgs e)
		{
			int row = grdvExcelData.FocusedRowHandle;

			// Only row handle 0, the selector row, can be edited. Preview rows are read-only.
			if (row > 0)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// 完成导入操作.
		/// </summary>
		/// <param name="sender">事件源.</param>
		/// <param name="e">事件对象.</param>
		private void btnImport_Click(object sender, EventArgs e)
		{
			// Moving focus to the button takes it off the grid, so an open cell editor closes
			// before the selector row is read.
			btnImport.Focus();
			bool bItem = false;
			bool bImportData = false;
			// Import requires a starred label column and at least one value column.
			DataValid(ref bItem, ref bImportData);

			if (!bItem)
			{
				util.ShowInfoMessage("导入设置中缺少导入时必须具备的选项(带*号的项目)！");
				return;
			}

			if (!bImportData)
			{
				util.ShowInfoMessage("导入设置中缺少导入的数据项！");
				return;
			}

			// The button is disabled while ImportData runs and enabled again in the finally block.
			btnImport.Enabled = false;
			try
			{
				ImportData();
			}
			finally
			{
				btnImport.Enabled = true;
				util.ShowInfoMessage("导入数据成功！");
			}
		}

		/// <summary>
		/// 自动匹配.
		/// </summary>
		/// <param name="sender">事件源.</param>
		/// <param name="e">时间对象.</param>
		private void btnAutoChoice_Click(object sender, EventArgs e)
		{
			// Element 0 is temporarily changed to the unstarred 项目 so that a normalised sheet
			// header such as "项目：" can match it in AutoChoiceItem. The finally block restores the
			// starred form, which import relies on, even if matching throws.
			m_ColList[0] = "项目";

			try
			{
				AutoChoiceItem();
				grdvExcelData.RefreshData();
			}
			finally
			{
				m_ColList[0] = "*项目";
			}
		}

		#endregion

		#region 窗体生成代码

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnExit = new System.Windows.Forms.Button();
			this.btnImport = new System.Windows.Forms.Button();
			this.btnOpen = new System.Windows.Forms.Button();
			this.txtPath = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.btnAutoChoice = new System.Windows.Forms.Button();
			this.lblSheetName = new PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel();
			this.cmbSheetName = new System.Windows.Forms.ComboBox();
			this.grdExcelData = new DevExpress.XtraGrid.GridControl();
			this.grdvExcelData = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdExcelData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvExcelData)).BeginInit();
			this.SuspendLayout();
			// 
			// btnExit
			// 
			this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			                                                           | System.Windows.Forms.AnchorStyles.Right));
			this.btnExit.Location = new System.Drawing.Point(583, 16);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new System.Drawing.Size(73, 23);
			this.btnExit.TabIndex = 6;
			this.btnExit.Text = "退出(&X)";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
			// 
			// btnImport
			// 
			this.btnImport.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			                                                             | System.Windows.Forms.AnchorStyles.Right));
			this.btnImport.Enabled = false;
			this.btnImport.Location = new System.Drawing.Point(504, 16);
			this.btnImport.Name = "btnImport";
			this.btnImport.Size = new System.Drawing.Size(73, 23);
			this.btnImport.TabIndex = 4;
			this.btnImport.Text = "导入(&I)";
			this.btnImport.UseVisualStyleBackColor = true;
			this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
			// 
			// btnOpen
			// 
			this.btnOpen.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			                                                           | System.Windows.Forms.AnchorStyles.Right));
			this.btnOpen.Location = new System.Drawing.Point(565, 16);
			this.btnOpen.Name = "btnOpen";
			this.btnOpen.Size = new System.Drawing.Size(75, 23);
			this.btnOpen.TabIndex = 1;
			this.btnOpen.Text = "打开(&O)";
			this.btnOpen.UseVisualStyleBackColor = true;
			this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
			// 
			// txtPath
			// 
			this.txtPath.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			                                                             | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPath.BackColor = System.Drawing.Color.White;
			this.txtPath.Enabled = false;
			this.txtPath.Location = new System.Drawing.Point(12, 17);
			this.txtPath.Name = "txtPath";
			this.txtPath.ReadOnly = true;
			this.txtPath.Size = new System.Drawing.Size(547, 21);
			this.txtPath.TabIndex = 5;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
			                                                               | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.groupBox2.Controls.Add(this.txtPath);
			this.groupBox2.Controls.Add(this.btnOpen);
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(653, 50);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "请选择要导入的Excel文件";
			// 
			// groupBox3
			// 
			this.groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
			this.groupBox3.Controls.Add(this.btnAutoChoice);
			this.groupBox3.Controls.Add(this.btnExit);
			this.groupBox3.Controls.Add(this.btnImport);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox3.Location = new System.Drawing.Point(0, 418);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(676, 49);
			this.groupBox3.TabIndex = 3;
			this.groupBox3.TabStop = false;
			// 
			// btnAutoChoice
			// 
			this.btnAutoChoice.Anchor = ((System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			                                                                  | System.Windows.Forms.AnchorStyles.Right));
			this.btnAutoChoice.Location = new System.Drawing.Point(408, 16);
			this.btnAutoChoice.Name = "btnAutoChoice";
			this.btnAutoChoice.Size = new System.Drawing.Size(90, 23);
			this.btnAutoChoice.TabIndex = 8;
			this.btnAutoChoice.Text = "自动匹配(&A)";
			this.btnAutoChoice.UseVisualStyleBackColor = true;
			this.btnAutoChoice.Click += new System.EventHandler(this.btnAutoChoice_Click);
			// 
			// lblSheetName
			// 
			this.lblSheetName.AutoSize = true;
			this.lblSheetName.IsCurrency = true;
			this.lblSheetName.Location = new System.Drawing.Point(10, 72);
			this.lblSheetName.Name = "lblSheetName";
			this.lblSheetName.Size = new System.Drawing.Size(89, 12);
			this.lblSheetName.TabIndex = 6;
			this.lblSheetName.Text = "请选择明细表：";
			// 
			// cmbSheetName
			// 
			this.cmbSheetName.BackColor = System.Drawing.Color.White;
			this.cmbSheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSheetName.FormattingEnabled = true;
			this.cmbSheetName.Location = new System.Drawing.Point(103, 68);
			this.cmbSheetName.Name = "cmbSheetName";
			this.cmbSheetName.Size = new System.Drawing.Size(271, 20);
			this.cmbSheetName.TabIndex = 5;
			this.cmbSheetName.SelectedIndexChanged += new System.EventHandler(this.cmbSheetName_SelectedIndexChanged);
			// 
			// grdExcelData
			// 
			this.grdExcelData.EmbeddedNavigator.Name = "";
			this.grdExcelData.Location = new System.Drawing.Point(12, 95);
			this.grdExcelData.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.grdExcelData.MainView = this.grdvExcelData;
			this.grdExcelData.Name = "grdExcelData";
			this.grdExcelData.Size = new System.Drawing.Size(652, 317);
			this.grdExcelData.TabIndex = 7;
			this.grdExcelData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
				this.grdvExcelData
			});
			// 
			// grdvExcelData
			// 
			this.grdvExcelData.Appearance.FocusedRow.BackColor = System.Drawing.Color.SkyBlue;
			this.grdvExcelData.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.grdvExcelData.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdvExcelData.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdvExcelData.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.grdvExcelData.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdvExcelData.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.grdvExcelData.ColumnPanelRowHeight = 17;
			this.grdvExcelData.GridControl = this.grdExcelData;
			this.grdvExcelData.Name = "grdvExcelData";
			this.grdvExcelData.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.MouseUp;
			this.grdvExcelData.OptionsCustomization.AllowFilter = false;
			this.grdvExcelData.OptionsMenu.EnableColumnMenu = false;
			this.grdvExcelData.OptionsMenu.EnableFooterMenu = false;
			this.grdvExcelData.OptionsMenu.EnableGroupPanelMenu = false;
			this.grdvExcelData.OptionsNavigation.EnterMoveNextColumn = true;
			this.grdvExcelData.OptionsPrint.AutoWidth = false;
			this.grdvExcelData.OptionsView.ColumnAutoWidth = false;
			this.grdvExcelData.OptionsView.RowAutoHeight = true;
			this.grdvExcelData.OptionsView.ShowDetailButtons = false;
			this.grdvExcelData.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grdvExcelData.OptionsView.ShowGroupPanel = false;
			this.grdvExcelData.OptionsView.ShowIndicator = false;
			this.grdvExcelData.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grdvExcelData_ShowingEditor);
			// 
			// ImportExcelForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(676, 467);
			this.Controls.Add(this.grdExcelData);
			this.Controls.Add(this.lblSheetName);
			this.Controls.Add(this.cmbSheetName);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "ImportExcelForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Excel数据导入";
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdExcelData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdvExcelData)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btnOpen;
		private System.Windows.Forms.Button btnImport;
		private System.Windows.Forms.TextBox txtPath;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.GroupBox groupBox3;
		private PeldaLin.GARVODOR.BaseClasses.NumberFormatLabel lblSheetName;
		private System.Windows.Forms.ComboBox cmbSheetName;
		/// <summary>
		/// Row 0 of this grid's view is the keyword selector row that import reads.
		/// </summary>
		public DevExpress.XtraGrid.GridControl grdExcelData;
		public DevExpress.XtraGrid.Views.Grid.GridView grdvExcelData;
		private System.Windows.Forms.Button btnAutoChoice;
		private IContainer components;

		#endregion
	}
}
