/*
 * Loads one or more stored report templates into the grid control Cell1, writes each report's
 * saved cell values, hints and flags into it, and shows the result read-only. The constructor
 * takes one of two paths. If the code string is exactly "21001301", CreateReport_Barget runs the
 * indicator path: it evaluates indicator variables read from the database, runs two lists of cell
 * formulas, recalculates and removes two sheets. Otherwise each '|'-separated code is built in
 * turn with InitReport then CreateReport; the first is saved to a temporary file, the rest are
 * added to that file as sheets, and the file is reopened for viewing. Methods share m_report, the
 * expression engine bound by CreateReport, the global ApplicationConfig.RepCode and PageNumber,
 * and the row-offset state used by CreateActiveRow.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.Utils;
using JalraDex;
using JalraDex.Data;
using JalraDex.util;
using JalraDex.Controls;
using ElriVia;
using PubDBClass;
using System.IO;
using System.Text.RegularExpressions;
using PeldaLin.GARVODOR.GlobalInfo;
using System.Windows.Forms;
using util = JalraDex.util;
using AxCELL50Lib;

namespace Report
{
	/// <summary>
	/// 报表查看及报表填写
	/// </summary>
	public class ReportFindForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Template currently loaded. InitReport replaces it for each code in a batch, so after the
        /// constructor it holds the last non-empty code processed. Its
        /// FTBusModalReportFormulas_Save list drives Enter-key navigation, row insertion and row
        /// deletion.
        /// </summary>
        public FTBusModalReport m_report;   //系统安排报表

        /// <summary>
        /// Stored values for the code being built. It is reloaded for each code in the batch, and
        /// GetCellDataID searches it linearly.
        /// </summary>
        private IList m_CellDataList; //当前启用模板的单元格数据
       
        /// <summary>
        /// TypeReport=1 所得税报表
        /// TypeReport=2 申报附列资料
        /// </summary>
        private int m_typeReport = 1;
        /// <summary>
        /// Raw code argument as passed to the constructor; '|' separates codes in a batch.
        /// </summary>
        private string m_RepCodes = "";
        /// <summary>
        /// Set only on the indicator path, where it equals m_RepCodes.
        /// </summary>
        private string m_RepCode = "";
        private string accYear;
        private string accPeriod;
        /// <summary>
        /// Flipped by picHelp_Click: true means the bottom help panel is expanded to 110 pixels,
        /// false means it is collapsed to 23.
        /// </summary>
        private bool m_IsOpen=false; //Help是否放开
        /// <summary>
        /// Running row-number counter that CreateActiveRow carries across calls. It is re-seeded
        /// from the grid on the first expansion on each sheet.
        /// </summary>
        private int m_Row;  //行

        /// <summary>
        /// Temporary workbook in the startup folder. The constructor deletes it, writes the first
        /// report to it, adds later reports to it as sheets and finally opens it, so the whole
        /// batch is assembled on disk.
        /// </summary>
        private string fileName = Application.StartupPath + "\\ReportFindForm.cll";
        /// <summary>
        /// Last note shown in txtHelp. Cell1_MouseMoving compares against it so the text box is
        /// rewritten only when the pointer reaches a cell with a different note.
        /// </summary>
        private string m_OldTip = "";
        /// <summary>
        /// Holds at most one PageRowReci per sheet, looked up by FindPrr, recording how far earlier
        /// row expansions have shifted template rows on that sheet.
        /// </summary>
        private IList m_prrList = new ArrayList();
     
		/// <param name="AccYear">会计年</param>
		/// <param name="AccPeriod">会计段</param>
		/// <param name="cRepCodes">报表代码</param>
        /// 报表编制格式：代码~年~段|代码~年~段|.......
		public ReportFindForm(string AccYear, string AccPeriod,string cRepCodes,int typeReport)
		{
			
			// Must run first because it creates Cell1, which every following line uses.
			InitializeComponent();

            // Registers the grid control before any other call is made on it.
            Cell1.Login("CELL_USER", "CELL_SERIAL", "CELL_LICENSE_KEY"); //系统注册码

            // Switches the control's own interface text to the given locale identifier.
            Cell1.LocalizeControl(2052);

            accYear = AccYear;
            accPeriod = AccPeriod;

            string repCode = "";

            // Lets the tips written later by SetCellTip appear when the pointer is over a cell.
            Cell1.ShowCellTip = true;
           
            m_RepCodes = cRepCodes;
            m_typeReport = typeReport;

            // Exact comparison on the whole argument: only this single code takes the indicator
            // path. A batch such as "21001301|X" goes through the split path below.
            if (m_RepCodes.Equals("21001301"))
            {
                m_RepCode=m_RepCodes;
                CreateReport_Barget();
            }
            else
            {
                // Each piece is used as a report code as it stands; no '~' splitting happens here.
                // For "A|B|" the pieces are "A", "B" and "", and the empty one is skipped by the
                // loop further down.
                string[] rcs = cRepCodes.Split('|');
                repCode = rcs[0];
                // Loads the first code's stored values before its template, so that the loop below
                // can apply them once CreateReport has filled the grid.
                m_CellDataList = FTCLCellData.FindAll(accYear, accPeriod, repCode);
                // InitReport must come before CreateReport because CreateReport reads m_report.
                InitReport(repCode);

                // Loads the template into Cell1, replacing whatever the control held before.
                CreateReport(m_report, Cell1);

                //设置单元格数值以及其他参数
                //--------------------------------------------------------------
                if (m_CellDataList.Count > 0)
                {
                    for (int i = 0; i < m_CellDataList.Count; i++)
                    {
                        FTCLCellData cellData = (FTCLCellData)m_CellDataList[i];
                        // A flag containing "ADD" marks a row that a user added. That row is
                        // inserted again at its stored row index before the value is written, so
                        // the value lands in the new row instead of in the template row that used
                        // to be there.
                        if (!util.util.StringIsEmpty(cellData.CFlag) && cellData.CFlag.IndexOf("ADD") != -1)
                        {
                            AddNewActiveRow(cellData.IRow, cellData.IPageNumber, repCode);
                        }

                        // Cells whose numeric type is 1 or 5 receive a double parsed by
                        // StrToDouble; all other cells receive the raw string.
                        int cellType = Cell1.GetCellNumType(cellData.ICol, cellData.IRow, cellData.IPageNumber);

                        if (cellType == 1 || cellType == 5)
                        {
                            Cell1.SetCellDouble(cellData.ICol, cellData.IRow, cellData.IPageNumber, util.util.StrToDouble(cellData.CValue));
                        }
                        else
                        {
                            Cell1.SetCellString(cellData.ICol, cellData.IRow, cellData.IPageNumber, cellData.CValue);
                        }

                        if (!util.util.StringIsEmpty(cellData.CHint))
                        {
                            Cell1.SetCellTip(cellData.ICol, cellData.IRow, cellData.IPageNumber, cellData.CHint);
                        }

                        // The flag goes back into the cell note so that AddNewActiveRow and
                        // btnDelete_ItemClick can recognise added rows by their note.
                        if (!util.util.StringIsEmpty(cellData.CFlag))
                        {
                            Cell1.SetCellNote(cellData.ICol, cellData.IRow, cellData.IPageNumber, cellData.CFlag);
                        }
                    }
                }
                 //申报附列资料授置基本信息
                if (m_typeReport == 2)
                {
                    // Only supplementary-data reports (type 2) get header details. SetReportInfo
                    // also returns early for any other type.
                    SetReportInfo(Cell1, 0, repCode);
                }
                //--------------------------------------------------------------

                File.Delete(fileName);
                
                // The first report becomes the file itself. closefile then empties the control, so
                // the next CreateReport call starts from a blank grid.
                Cell1.SaveFile(fileName, (int)FileFormatType.exclRuffType);
                Cell1.closefile();

                //填弄报表,可批量填报
                //---------------------------------------------------------------------
                for (int i = 1; i < rcs.Length; i++)
                {
                    // Starts at index 1 because the code at index 0 has already been built and
                    // saved above.
                    repCode = rcs[i];

                    // Skips the empty piece that a trailing '|' produces.
                    if (!repCode.Equals(""))
                    {
                        // Same fill sequence as for the first code: reload the stored values, load
                        // the template, then apply rows, values, tips and notes.
                        m_CellDataList = FTCLCellData.FindAll(accYear, accPeriod, repCode);
                        InitReport(repCode);

                        CreateReport(m_report, Cell1);

                        //设置单元格数值以及其他参数
                        //--------------------------------------------------------------
                        if (m_CellDataList.Count > 0)
                        {
                            for (int j = 0; j < m_CellDataList.Count; j++)
                            {
                                FTCLCellData cellData = (FTCLCellData)this.m_CellDataList[j];
                                if (!util.util.StringIsEmpty(cellData.CFlag) && cellData.CFlag.IndexOf("ADD") != -1)
                                {
                                    AddNewActiveRow(cellData.IRow, cellData.IPageNumber, repCode);
                                }

                                int cellType = Cell1.GetCellNumType(cellData.ICol, cellData.IRow
                                    , cellData.IPageNumber);

                                if (cellType == 1 || cellType == 5)
                                {
                                    Cell1.SetCellDouble(cellData.ICol, cellData.IRow
                                        , cellData.IPageNumber,
                                        util.util.StrToDouble(cellData.CValue));
                                }
                                else
                                {
                                    Cell1.SetCellString(cellData.ICol, cellData.IRow
                                        , cellData.IPageNumber, cellData.CValue);
                                }

                                if (!util.util.StringIsEmpty(cellData.CHint))
                                {
                                    Cell1.SetCellTip(cellData.ICol, cellData.IRow
                                        , cellData.IPageNumber, cellData.CHint);
                                }

                                if (!util.util.StringIsEmpty(cellData.CFlag))
                                {
                                    Cell1.SetCellNote(cellData.ICol, cellData.IRow
                                        , cellData.IPageNumber, cellData.CFlag);
                                }
                            }
                        }
                        //---------------------------------------------------------------

                        short idxPage = short.Parse(i.ToString());

                        idxPage--;

                        //申报附列资料授置基本信息
                        if (m_typeReport == 2)
                        {
                            // Writes the header onto sheet 0 of the template just loaded, before
                            // that template is copied into the file.
                            SetReportInfo(Cell1, 0, repCode);
                        }
                        int iPage = Cell1.GetTotalSheets();
                        // Adds the grid's current content as a sheet of the file at fileName. The
                        // batch grows in the file on disk, not in the control.
                        Cell1.InsertSheetToFile(0, -1, fileName, 0);
                    }
                }

                //----------------------------------------------------------
                Cell1.OpenFile(fileName, "");
                // After the file is reopened, shows the first sheet and locks the whole workbook,
                // so nothing written by this constructor can be edited in this form.
                Cell1.SetCurSheet(0);
                Cell1.WorkbookReadonly = true;
            }
		}

        /// <summary>
        /// Picks the loader from m_typeReport. Type 1 passes "-1" as the period, type 2 looks the
        /// report up by code only, and any other value leaves m_report as it was.
        /// </summary>
        private void InitReport(string cRepCode)
        {
            if (m_typeReport == 1)
            {
                m_report = FTBusModalReport.FindReport(accYear, "-1", cRepCode);
            }
            else if (m_typeReport == 2)
            {
                m_report = FTBusModalReport.FindFinReport(cRepCode);
            }
        }

        /// <summary>
        /// Replays one user-added row: inserts a blank row at InsertIndex on PageIndex, moves the
        /// ADDLAST marker, applies the per-report rules for merging and numbering, copies locked
        /// formulas down from the row above, and sets the new row's input mode. It finishes with a
        /// full recalculation.
        /// </summary>
        private void AddNewActiveRow(int InsertIndex, int PageIndex, string m_RepCode)
        {
            Cell1.InsertRow(InsertIndex, 1, PageIndex);

            int iMergeRow = 0;

            // The column-2 note "ADDLAST" marks the last added row. The previous holder is
            // downgraded to "ADD" and the new row takes the marker, so each run of added rows ends
            // in exactly one ADDLAST.
            if (Cell1.GetCellNote(2, InsertIndex - 1, PageIndex) == "ADDLAST")
            {
                Cell1.SetCellNote(2, InsertIndex - 1, PageIndex, "ADD");
            }
            Cell1.SetCellNote(2, InsertIndex, PageIndex, "ADDLAST");

            // For this report, walks upward from the new row to the nearest row whose column-1
            // note contains "MG" and merges column 1 from there down to the new row. The loop has
            // no lower bound, so such a note must exist above. For all other reports iMergeRow
            // stays 0.
            if (m_RepCode == "21001411")
            {
                iMergeRow = InsertIndex;
                while (Cell1.GetCellNote(1, iMergeRow, PageIndex).IndexOf("MG") == -1)
                {
                    iMergeRow--;
                }
                Cell1.MergeCells(1, iMergeRow, 1, InsertIndex);
            }

            if (m_RepCode == "21001416")
            {
                // Reads the row number in column 1 of the row above and adds one, for example "7"
                // becomes 8. int.Parse throws if that cell is not a whole number. The new cell is
                // then locked read-only.
                int rowNo = int.Parse(Cell1.GetCellString(1, InsertIndex - 1, PageIndex)) + 1;
                Cell1.S(1, InsertIndex, PageIndex, rowNo.ToString());
                Cell1.SetCellInput(1, InsertIndex, PageIndex, (int)CellInput_Type.igCellInputReadOnly);
            }

            int cols = Cell1.GetCols(PageIndex);

            // Column 1 is handled by the report-specific rules above, so the copy starts at column
            // 2.
            for (int col = 2; col <= cols; col++)
            {
                // Only cells that are locked in the row above carry a formula into the new row;
                // editable cells stay empty.
                int cellInput = Cell1.GetCellInput(col, InsertIndex - 1, PageIndex);

                if (cellInput == (int)CellInput_Type.igCellInputReadOnly)
                {
                    string cFormula = Cell1.GetFormula(col, InsertIndex - 1, PageIndex);
                    if (!util.util.StringIsEmpty(cFormula))
                    {
                        // Only row numbers directly after a column letter that equal the old row
                        // change. With InsertIndex 11, C10+D10 becomes C11+D11, and A105 stays
                        // A105.
                        cFormula = Regex.Replace(cFormula, @"(?<=[A-Za-z$])" + (InsertIndex - 1).ToString() + @"(?!\d)", InsertIndex.ToString());
                        Cell1.SetFormula(col, InsertIndex, PageIndex, cFormula);
                    }
                }

                // Takes the first Save formula with a show-expression at this column and at row
                // iMergeRow. A result of "TRUE" (in any case) makes the new cell editable (mode
                // 0), any other non-null result locks it, and a null result only logs CValid. With
                // iMergeRow 0, only formulas stored at row 0 match.
                for (int i = 0; i < m_report.FTBusModalReportFormulas_Save.Count; i++)
                {
                    FTBusModalReportFormula rf = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];

                    if (!string.IsNullOrEmpty(rf.CShowExpr) && rf.ICol == col && rf.IRow == iMergeRow)
                    {
                        telnozoExpr.ExpressionEngine.Expression = rf.CShowExpr;
                        object result = telnozoExpr.ExpressionEngine.Result;

                        if (result == null)
                        {
                            Logger.WriteLog(rf.CValid);
                        }
                        else if (result.ToString().ToUpper() == "TRUE")
                        {
                            Cell1.SetCellInput(col, InsertIndex, PageIndex, 0);
                        }
                        else
                        {
                            Cell1.SetCellInput(col, InsertIndex, PageIndex, (int)CellInput_Type.igCellInputReadOnly);
                        }
                        break;
                    }
                }
            }

            // Recomputes every formula so that the copied ones take effect in the new row.
            Cell1.CalculateAll();
        }

		/// <summary>
		/// Prepares Cell1 for one template: sets the form caption, loads the template blob, hides
		/// the headers and page breaks, blocks copy, cut and paste, and sets the colours. It then
		/// binds the formula variables and the expression engine to this report. Any later
		/// evaluation needs FCell bound here first.
		/// </summary>
		public void CreateReport(FTBusModalReport Report,AxCELL50Lib.AxCell cell)
		{
			this.Text = Report.CRepName;

			cell.ReadFromBuffer(Report.CReportBlob); //Cell显示报表具体内容

			// The labels are hidden only on Cell1's current sheet, not on every sheet of the
			// template.
			cell.ShowSideLabel(0,Cell1.GetCurSheet());
			cell.ShowTopLabel(0,Cell1.GetCurSheet());
			cell.ShowPageBreak(0);//不显示阻断线
            cell.AllowCopy = false;
            cell.AllowCut = false;
            cell.AllowPaste = false;

            // Read-only cells are shaded WhiteSmoke. SetCellWhite switches this to white while
            // printing or exporting.
            int wRdonlyClr = ControlUtil.GetRGBFromColor(Color.WhiteSmoke); //锁定区域颜色
            cell.RdonlyCellColor = wRdonlyClr;

            cell.WndBkColor = 16777215; //窗体背景色

            telnozoFormula.InitReport(Report.CRepCode); //报表公式变量

            // Later Expression/Result evaluations read cell values from this control.
            telnozoExpr.ExpressionEngine.FCell = cell;

            // Global report code that the SetCellValue calls use as their key when they push
            // computed values into the engine.
            ApplicationConfig.RepCode = Report.CRepCode;
        }
		/// <summary>
		/// 是否为当前报表填写
		/// </summary>
		private  bool IsSaveFormula(int PageIndex,int Row,int Col)
		{
			// Linear scan of the Save list that returns true on an exact page, row and column
			// match. Cell1_KeyDownEvent uses it to decide which cells count as fill-in cells.
			for (int i=0;i < m_report.FTBusModalReportFormulas_Save.Count;i++)
			{
				FTBusModalReportFormula rf = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];

				if (rf.IPageNumber==PageIndex && rf.IRow==Row && rf.ICol==Col)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// 回车键-上下左右移动
		/// </summary>
		private void Cell1_KeyDownEvent(object sender, AxCELL50Lib._DCell2000Events_KeyDownEvent e)
		{
			// Handles only key code 13 (Enter). It moves one column right, wrapping to column 1 of
			// the next row, then scans forward for the first cell that is both editable and in the
			// Save list. With 5 columns and the cursor at (5,3), the scan starts at (1,4). If
			// nothing qualifies before the last row, the next position is set to the current cell,
			// so the cursor stays put.
			if (e.keyCode == 13)
			{
				int Row = Cell1.GetCurrentRow();
				int Col = Cell1.GetCurrentCol();

				int PageIndex = Cell1.GetCurSheet();
                int Rows = Cell1.GetRows(PageIndex);
                int Cols = Cell1.GetCols(PageIndex);

                Col = Col + 1;

                if (Col > Cols)
                {
                    Row = Row + 1;
                    Col = 1;
                }

                // Past the last row there is nothing left to scan, so the cursor keeps its place.
                if (Row > Rows)
                {
                    Cell1.SetCellNextPos(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), PageIndex
                        , Cell1.GetCurrentCol(), Cell1.GetCurrentRow());

                    return;
                }

                bool bFound = false;

				do 
				{
                    int CellInput = Cell1.GetCellInput(Col, Row, PageIndex);
					bool bCB = IsSaveFormula(PageIndex,Row,Col);

					if (CellInput!=(int)CellInput_Type.igCellInputReadOnly && bCB)
					{
                        bFound = true;
						break;
					}

                    Col = Col + 1;

                    if (Col > Cols)
                    {
                        Row = Row + 1;
                        Col = 1;
                    }

				} while (Row <= Rows); 

                if (!bFound)
                {
                    Cell1.SetCellNextPos(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), PageIndex
                        , Cell1.GetCurrentCol(), Cell1.GetCurrentRow());

                    return;
                }

				// Points the control's next position at the qualifying cell the scan found.
				Cell1.SetCellNextPos(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), PageIndex
					, Col, Row);
			}
		}
       
		//移动光标到第一个录入单元格(MoveToCell只对本页有效,需要SetCurPage先把页定位到当前录入格所在页)
		private void MoveToFirstInputCell()
		{
			// Follows the Save list's own order, not grid order, and checks each cell's input mode
			// on the current sheet whatever page the formula belongs to. It stops at the first
			// cell that is not read-only; if none is found the cursor does not move.
			for (int i=0;i < m_report.FTBusModalReportFormulas_Save.Count;i++)
			{
				FTBusModalReportFormula rf = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];

				if (Cell1.GetCellInput(rf.ICol,rf.IRow, Cell1.GetCurSheet())!=(int)CellInput_Type.igCellInputReadOnly)
				{
					Cell1.MoveToCell(rf.ICol, rf.IRow);
					return;
				}
			}
		}
        /// <summary>
        /// 单元格计算
        /// </summary>
		private void CaluReportByFormula(IList FormulaList)
		{
            // Runs each formula in list order on the current report. A show-expression whose
            // result is not "true" locks the cell and clears it to 0 or "". A formula result that
            // is a double, int or string is written to the grid and pushed to the engine, so later
            // formulas in the list can use it. Results of any other type are not written. A hint
            // becomes the cell note.
            FTBusModalReportFormula rf = null;

            ProgressForm.ShowProgress("系统正在计算" + m_report.CRepName + "，请稍候...", true);

            try
            {
				for (int i=0;i < FormulaList.Count;i++)
				{
                    try
                    {
                        rf = (FTBusModalReportFormula)FormulaList[i];

                        //设置当前正在计算的Sheet，取N9公式使用
                        ApplicationConfig.PageNumber = rf.IPageNumber;

                        //设置录入
                        if (!util.util.StringIsEmpty(rf.CShowExpr))
                        {
                            telnozoExpr.ExpressionEngine.Expression = rf.CShowExpr;
                            object result = telnozoExpr.ExpressionEngine.Result;

                            // A null result throws here. The per-formula catch then logs it, and
                            // the rest of this formula's steps are skipped.
                            if (result.ToString().ToLower() != "true")
                            {
                                Cell1.SetCellInput(rf.ICol, rf.IRow, rf.IPageNumber, (int)CellInput_Type.igCellInputReadOnly);

                                int cellType = Cell1.GetCellNumType(rf.ICol, rf.IRow, rf.IPageNumber);

                                if (cellType == 1 || cellType == 5)
                                {
                                    Cell1.SetCellDouble(rf.ICol, rf.IRow, rf.IPageNumber, 0);
                                }
                                else
                                {
                                    Cell1.SetCellString(rf.ICol, rf.IRow, rf.IPageNumber, "");
                                }
                            }
                        }

                        if (!util.util.StringIsEmpty(rf.CFormula))
                        {
                            telnozoExpr.ExpressionEngine.Expression = rf.CFormula;
                            object result = telnozoExpr.ExpressionEngine.Result;

                            if (result is double)
                            {
                                Cell1.D(rf.ICol, rf.IRow, rf.IPageNumber, util.util.StrToDouble(result));

                                // Keeps the engine's own copy of the value in step with the grid,
                                // keyed by report code, page, row and column.
                                telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, rf.IPageNumber, rf.IRow, rf.ICol, result.ToString());
                            }
                            else if (result is int)
                            {
                                Cell1.D(rf.ICol, rf.IRow, rf.IPageNumber, util.util.StrToDouble(result));

                                telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, rf.IPageNumber, rf.IRow, rf.ICol, result.ToString());
                            }
                            else if (result is string)
                            {
                                Cell1.S(rf.ICol, rf.IRow, rf.IPageNumber, result.ToString());

                                telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, rf.IPageNumber, rf.IRow, rf.ICol, result.ToString());                                
                            }
                        }

                        if (!util.util.StringIsEmpty(rf.CHint))
                        {
                            telnozoExpr.ExpressionEngine.Expression = rf.CHint;
                            // The note stores the raw hint text; the expression set on the line
                            // above is not evaluated.
                            Cell1.SetCellNote(rf.ICol, rf.IRow, rf.IPageNumber, rf.CHint);
                        }
                        // Shows the percentage done; for example the 3rd of 8 formulas gives
                        // (int)(300/8) = 37.
                        ProgressForm.SetValue((int)((i + 1) * 100.0 / FormulaList.Count));
                    }
                    catch (System.Exception ex)
                    {
                        // Errors are logged per formula and the loop carries on with the next one,
                        // so one bad formula does not stop the rest.
                        if (rf != null)
                        {
                            Logger.WriteLog("公式计算发生错误,页码:" + rf.IPageNumber.ToString() + "行:" + rf.IRow.ToString()
                                 + "列:" + rf.ICol.ToString() + "公式:" + rf.CFormula);
                        }
                        else
                        {
                            Logger.WriteLog(ex.ToString());
                        }
                    }
				}

				ProgressForm.CloseProgress();
                // Brings this form back to the front once the progress window has closed.
                Activate();
			}
			catch (System.Exception err)
			{
                ProgressForm.CloseProgress();

                if (rf != null)
                {
                    Logger.WriteLog("公式计算发生错误：" + rf.CFormula);
                }
                else
                {
                    Logger.WriteLog(err.ToString());
                }
			}
		} 
		
		private void btnPageSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
           // Opens the control's page-setup dialog.
           Cell1.PrintPageSetup(); 
		}

        //设置单元格底色
        private void SetCellWhite(bool bWhite)
        {
            // Sets both the read-only cell colour and the window background. true gives white for
            // output, and false sets both to WhiteSmoke.
            if (bWhite)
            {
                int clrWhite = ControlUtil.GetRGBFromColor(Color.White);
                Cell1.RdonlyCellColor = clrWhite;
                Cell1.WndBkColor = clrWhite;
            }
            else
            {
                int clrWhiteSmoke = ControlUtil.GetRGBFromColor(Color.WhiteSmoke);
                Cell1.RdonlyCellColor = clrWhiteSmoke;
                Cell1.WndBkColor = clrWhiteSmoke;
            }
        }

		private void btnPrintPrivew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // Whitens the grid only for the length of the preview of the current sheet, then
            // restores the shading.
            SetCellWhite(true);
            Cell1.PrintPreview(1, Cell1.GetCurSheet()); //报表预览
            SetCellWhite(false);
		}

		private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
            // Prints only the current sheet, with white cells, then restores the shading.
            SetCellWhite(true);
			Cell1.PrintSheet((int)PrintMethodType.igPrintNoFeedback, Cell1.GetCurSheet());
            SetCellWhite(false);
		}

		private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Close();
		}

		//鼠标移动显示帮助信息
		private void Cell1_MouseMoving(object sender, AxCELL50Lib._DCell2000Events_MouseMovingEvent e)
		{
			// Reads the note under the pointer and rewrites txtHelp only when it differs from
			// m_OldTip. An empty note shows a placeholder instead.
			int cellType = Cell1.GetCellInput(e.col, e.row, Cell1.GetCurSheet());
            string strHelp = Cell1.GetCellNote(e.col, e.row, Cell1.GetCurSheet());
            string strFormula = Cell1.GetFormula(e.col, e.row, Cell1.GetCurSheet());

			if (m_OldTip != strHelp)
			{
				if (util.util.StringIsEmpty(strHelp))
				{
                    txtHelp.Text = "    暂无帮助信息";
				}
				else
				{
				 txtHelp.Text =strHelp;
				}
				m_OldTip = strHelp;
			}
		}

        /// <summary>
        /// Linear search of m_CellDataList that returns the first entry matching page, row and
        /// column, or null if none matches.
        /// </summary>
        private FTCLCellData GetCellDataID(int iPageNumber,int iRow,int iCol)
        {
            for (int i = 0; i < m_CellDataList.Count; i++)
            {
                FTCLCellData cellData = (FTCLCellData)m_CellDataList[i];

                if (cellData.IPageNumber == iPageNumber && cellData.IRow == iRow && cellData.ICol == iCol)
                {
                    return cellData;
                }
            }
            return null;
        }

		/// <summary>
		/// Searches the NoCalu formula list, not the Save list, and returns the position of the
		/// match, or -1 if none.
		/// </summary>
		private int GetReportFormulIndex(int iPageNumber,int iRow,int iCol)
		{
			for (int i=0;i<m_report.FTBusModalReportFormulas_NoCalu.Count;i++)
			{
				FTBusModalReportFormula rf = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_NoCalu[i];

				if (rf.IPageNumber == iPageNumber
					&& rf.IRow == iRow
					&& rf.ICol == iCol)
				{
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// 保存或申报
		/// </summary>
		private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

		}
		 
		private void picHelp_Click(object sender, EventArgs e)
		{
			// Toggles the help panel: collapses it to 23 pixels with the open icon, or expands it
			// to 110 pixels with the close icon.
			if (m_IsOpen)
			{
                pnlBottom.Height = 23;
                picHelp.Image = CICReport.Properties.Resources.OpenHelp;
				m_IsOpen=false;
			}
			else
			{
                pnlBottom.Height = 110;
                picHelp.Image = CICReport.Properties.Resources.CloseHelp;
				m_IsOpen=true;
			}
		}
	
		private void Cell1_MouseDClick(object sender, AxCELL50Lib._DCell2000Events_MouseDClickEvent e)
		{
            int cellType = Cell1.GetCellInput(e.col, e.row, Cell1.GetCurSheet());

			// Shows the read-only hint on every double-click.
			toolTipController1.ShowHint("该单元格只读，不能录入！");
		}

        private void btnExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetCellWhite(true);
            // Exports through the control's own dialog, with white cells while it runs.
            Cell1.ExportExcelDlg();
            SetCellWhite(false);
        }

        private void btnPrior_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int iCurSheet = Cell1.GetCurSheet();

            // Sheet indexes start at 0, so nothing happens on the first sheet.
            if (iCurSheet > 0)
            {
                Cell1.SetCurSheet(iCurSheet - 1);
            }
        }

        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int iTotalSheets = Cell1.GetTotalSheets();
            int iCurSheet = Cell1.GetCurSheet();

            // The last valid index is total minus 1, so nothing happens on the last sheet.
            if (iCurSheet < iTotalSheets - 1)
            {
                Cell1.SetCurSheet(iCurSheet + 1);
            }
        }

        private void btnCalu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        private void Cell1_Leave(object sender, EventArgs e)
        {
            // Hides any hint still showing once focus leaves the grid.
            toolTipController1.HideHint();
        }

        private void ReportForm_Leave(object sender, EventArgs e)
        {
            toolTipController1.HideHint();
        }

        private void Cell1_CalcFunc(object sender, AxCELL50Lib._DCell2000Events_CalcFuncEvent e)
        {

        }

		private void ReportForm_Load(object sender, EventArgs e)
		{
            // Stretches the form over the main work area and then puts the cursor in the first
            // fill-in cell of the current sheet.
            Rectangle workArea = SysInfo.GetMainWorkArea();

			this.Top = workArea.Top;
			this.Left = workArea.Left;
			this.Width = workArea.Width;
			this.Height = workArea.Height;
			
			MoveToFirstInputCell();

            Cell1.ShowHScroll(0, Cell1.GetCurSheet());
            Cell1.ShowHScroll((int)ScrollBar_Orientation.igHorizontal, Cell1.GetCurSheet());
		}

		private void Cell1_MouseLClick(object sender, AxCELL50Lib._DCell2000Events_MouseLClickEvent e)
		{
			
		}
		
		/// <summary>
		/// Keeps the Save list in step with a row inserted (bAdd true) or removed (false) just
		/// below iRow. Only formulas below iRow move; those on iRow and above stay. For example,
		/// with iRow 10 an insert moves 12 to 13 and leaves 10 alone. Page numbers are not checked.
		/// </summary>
		private void UpdateSaveFormula(int iRow,bool bAdd)
		{
			for (int i=0;i<m_report.FTBusModalReportFormulas_Save.Count;i++)
			{
                FTBusModalReportFormula rsf = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];

				if (rsf.IRow > iRow)
				{
					if (bAdd)
					{
                        rsf.IRow = rsf.IRow + 1; 
					}
					else
					{
                        rsf.IRow = rsf.IRow - 1; 
					}
				}
			}
		}

		/// <summary>
		/// Adds a Save entry at iAddRow for each Save formula on iRow, with the same column and
		/// page and BSave "1" but no formula text. Entries are collected first and appended after
		/// the scan, so the scan never sees them; this matters when iAddRow equals iRow.
		/// </summary>
		private void CopyReportFormula(int iRow,int iAddRow)
		{
			IList list = new ArrayList();

			for (int i = 0; i < m_report.FTBusModalReportFormulas_Save.Count; i++)
			{
				FTBusModalReportFormula rf = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];

				if (iRow == rf.IRow )
				{
                    FTBusModalReportFormula rNf = new FTBusModalReportFormula();
                    rNf.IRow = iAddRow;
                    rNf.ICol = rf.ICol;
                    rNf.BSave = "1";
                    rNf.IPageNumber = rf.IPageNumber;

                    list.Add(rNf);
				}
			}

			for (int i = 0; i < list.Count; i++)
			{
				m_report.FTBusModalReportFormulas_Save.Add(list[i]);
			}
		}

		private void DeleteFormula(int iDeleteRow)
		{
            // Runs backwards so that RemoveAt does not shift entries that have not been visited
            // yet. Entries on the deleted row are removed, and those below it move up by one.
            for (int i = m_report.FTBusModalReportFormulas_Save.Count - 1; i >= 0; i--)
			{
				FTBusModalReportFormula rf = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];

				if (iDeleteRow == rf.IRow)
				{
                    m_report.FTBusModalReportFormulas_Save.RemoveAt(i);
				}
				else if (iDeleteRow < rf.IRow )
				{
					rf.IRow = rf.IRow - 1;
				}
			}
		}

        /// <summary>
        /// Adds a row under the group of the current row. The group's last row is found by walking
        /// down while the next row's column-1 note starts with the current note. For example, notes
        /// G, GADD, GADD at rows 8-10 with another note at 11 give iInsertRow 10 and a new row at
        /// 11. Nothing happens if the current row has no note.
        /// </summary>
        private void btnAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            int iPageNumber = Cell1.GetCurSheet();
            int iDeleteRow = Cell1.GetCurrentRow();
            string cFlag = Cell1.GetCellNote(1, iDeleteRow, iPageNumber);

            if (!util.util.StringIsEmpty(cFlag))
            {
                int cols = Cell1.GetCols(iPageNumber);
                int iInsertRow = iDeleteRow;
                while (Cell1.GetCellNote(1, iInsertRow + 1, iPageNumber).StartsWith(cFlag))
                {
                    iInsertRow++;
                }
                // Copies columns 1 to cols-1 of the group's last row so they can be pasted into
                // the new row below.
                Cell1.CopyRange(1, iInsertRow, cols - 1, iInsertRow);
               
                // The Save list is shifted before InsertRow, so formula rows match the grid once
                // the row exists.
                UpdateSaveFormula(iInsertRow, true);

                Cell1.InsertRow(iInsertRow + 1, 1, iPageNumber);

                for (int i = 1; i <= cols; i++)
                {
                    // Every cell of the new row is set editable (mode 0) before the paste.
                    Cell1.SetCellInput(i, iInsertRow + 1 , iPageNumber ,0);
                }

                Cell1.Paste(1, iInsertRow+1, 0, 1, 1);

                for (int i = 1; i <= cols; i++)
                {
                    int cellInput = Cell1.GetCellInput(i, iInsertRow + 1, iPageNumber);

                    // Clears the pasted values by input mode: StringValueOnly cells get 0, AllData
                    // and StringOnly cells get "", other modes keep the pasted value.
                    if (cellInput == (int)CellInput_Type.igCellInputStringValueOnly)
                    {
                        Cell1.SetCellDouble(i, iInsertRow + 1, iPageNumber, 0);
                    }
                    else if (cellInput == (int)CellInput_Type.igCellInputAllData
                        || cellInput == (int)CellInput_Type.igCellInputStringOnly)
                    {
                        Cell1.S(i, iInsertRow + 1, iPageNumber, "");
                    }

                    string cFla = Cell1.GetFormula(i, iInsertRow + 1, iPageNumber);
                    if (!util.util.StringIsEmpty(cFla))
                    {
                        // Same replacement as in AddNewActiveRow: row numbers directly after a
                        // column letter that equal iInsertRow become iInsertRow + 1.
                        cFla = Regex.Replace(cFla, @"(?<=[A-Za-z$])" + iInsertRow.ToString() + @"(?!\d)", (iInsertRow+1).ToString());
                        Cell1.SetFormula(i, iInsertRow + 1, iPageNumber, cFla);
                    }
                }
                 
                // Gives the new row Save entries, so Enter navigation and IsSaveFormula include
                // it.
                CopyReportFormula(iInsertRow, iInsertRow + 1);
                // The "ADD" suffix marks the row as user-added, which is what btnDelete_ItemClick
                // requires before it deletes a row.
                Cell1.SetCellNote(1, iInsertRow + 1, iPageNumber, cFlag + "ADD");

                //接口计算
                Cell1.CalculateAll();

                //设置光标
                for (int i = 1; i <= cols; i++)
                {
                    // Puts the cursor on the first column of the new row whose input mode is not
                    // 5.
                    if (Cell1.GetCellInput(i, iInsertRow + 1, iPageNumber) != 5)
                    {
                        Cell1.MoveToCell(i, iInsertRow + 1);
                        return;
                    }
                }
            }
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            int iPageNumber = Cell1.GetCurSheet();
            int iDeleteRow = Cell1.GetCurrentRow();
            string cFlag = Cell1.GetCellNote(1, iDeleteRow, iPageNumber);

            // Only rows whose column-1 note contains "ADD" can be removed; template rows are never
            // deleted here.
            if (cFlag.IndexOf("ADD") >=  0)
            {
                Cell1.DeleteRow(iDeleteRow, 1, iPageNumber); 
                 
                // The Save list is fixed after the grid row is gone, which removes that row's
                // entries and moves later rows up.
                DeleteFormula(iDeleteRow);
                Cell1.CalculateAll();
            }
        }

        private void Cell1_DropCellSelected(object sender, AxCELL50Lib._DCell2000Events_DropCellSelectedEvent e)
        {
            
        }

        private void pnlTitle_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtHelp_TextChanged(object sender, EventArgs e)
        {

        }

        private void ReportFindForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Cell1.closefile();
        }

        private void Cell1_AllowEditSheetLabel(object sender, AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEvent e)
        {
            // Setting approve to 0 refuses every attempt to rename a sheet tab.
            e.approve = 0;
        }

        #region 指标报表

        /// <summary>
        /// Per-sheet record: Row is the net number of rows that earlier CreateActiveRow expansions
        /// added (or, if negative, removed) on sheet iPageIndex.
        /// </summary>
        public class PageRowReci
        {
            public int iPageIndex;
            public int Row;
        }

        /// <summary>
        /// 指标报表填报
        /// </summary>
        private void CreateReport_Barget()
        {
            // Clears the engine's lists before InitMV_Barget sets new indicator values.
            telnozoExpr.ExpressionEngine.ClearList();

            Cell1.ShowCellTip = false;

            Cell1.CalcManaually = true; //只有当单元格内容发生变化的时候，才进行重新计算，提高速度

            // Unlike InitReport, passes the real accounting period.
            InitReport_Barget(m_RepCode);

            CreateReport_Barget(m_report);

            // Indicator values must be in the engine before the cell formulas below, which read
            // them.
            InitMV_Barget();

            // The first pass fills the main formulas. CalculateAll then updates dependent grid
            // formulas before the second list runs, so the second pass sees current values.
            CaluReportByFormula_Barget(m_report.FTBusModalReportFormulas_Calu);

            Cell1.CalculateAll();

            CaluReportByFormula_Barget(m_report.FTBusModalReportFormula_Last);

            Cell1.CalculateAll();

            // Locks the workbook after all values are written; DeleteReportPage_Barget then
            // removes two sheets.
            Cell1.WorkbookReadonly = true;

            DeleteReportPage_Barget();
        }
        
        private void InitReport_Barget(string cRepCode)
        {
            m_report = FTBusModalReport.FindReport(accYear, accPeriod, cRepCode); ;
        }

        private void CreateReport_Barget(FTBusModalReport Report)
        {
            // Unlike CreateReport, hides the headers on every sheet and locks the workbook right
            // away.
            this.Text = Report.CRepName;

            Cell1.ReadFromBuffer(Report.CReportBlob); //Cell显示报表具体内容

            telnozoFormula.InitReport(Report.CRepCode); //报表公式变量

            telnozoExpr.ExpressionEngine.FCell = Cell1;

            ApplicationConfig.RepCode = Report.CRepCode;

            int iPageCount = Cell1.GetTotalSheets();

            for (int i = 0; i < iPageCount; i++)
            {
                Cell1.ShowSideLabel(0, i );
                Cell1.ShowTopLabel(0, i);
            }
            Cell1.ShowPageBreak(0);//不显示阻断线

            Cell1.WorkbookReadonly = true;
        }

        private static string SqlEscape(string value)
        {
            // Doubles single quotes for use inside a quoted SQL literal, for example O'Neil
            // becomes O''Neil. null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }

        //指标字典
        private void InitMV_Barget()
        {
            // Reads the year's indicators whose code contains "999", ordered by code, into a list
            // and closes the reader before evaluating any of them. Each formula's result is stored
            // in the engine and written back to FT_GL_TaxPropertyData. Because values are set in
            // code order, an indicator can use the values set earlier in this loop.
            ProgressForm.ShowProgress("系统正在计算中间变量,请稍侯...", true);

            string cellFormula = "";
            string cFTBusModalBarget = "";

            try
            {
                //只计算中间变量
                string sql = "select A.* from  FT_BusModal_Barget A "
                + "where A.cYear = '" + SqlEscape(this.accYear) + "' and A.cbargetcode like '%999%' order by A.cBargetCode";

                IDataReader reader = Connection.ExecuteReader(sql);

                IList list = new ArrayList();

                while (reader.Read())
                {
                    FTBusModalBarget bmBarget = new FTBusModalBarget();

                    bmBarget.CBargetCode = reader["cBargetCode"].ToString();
                    bmBarget.CBargetName = reader["cBargetName"].ToString();
                    string cFormulaSQL = DataUtil.FieldString(reader["cFormulaSQL"]);
                    string cPrintFormula = cFormulaSQL;
                    if (!util.util.StringIsEmpty(cPrintFormula))
                    {
                        // The formula text is passed through A2 when it is not empty, and the
                        // output is kept in cPrintFormula.
                        util.util.A2(cFormulaSQL, ref cPrintFormula);
                    }
                    bmBarget.CFormulaSQL = cPrintFormula;
                    bmBarget.CBargetType = reader["cBargetType"].ToString();

                    list.Add(bmBarget);
                }

                reader.Close();

                for (int i = 0; i < list.Count; i++)
                {
                    FTBusModalBarget bmBarget = (FTBusModalBarget)list[i];

                    cFTBusModalBarget = bmBarget.CBargetCode;

                    cellFormula = bmBarget.CFormulaSQL;

                    try
                    {
                        if (!util.util.StringIsEmpty(cellFormula))
                        {
                            //计算单元格公式
                            telnozoExpr.ExpressionEngine.Expression = cellFormula;

                            object result = telnozoExpr.ExpressionEngine.Result;

                            // A null result is logged and replaced with a typed default: "" for
                            // type "0", "0" for type "1". This default reaches only the database,
                            // not the engine.
                            if (result == null)
                            {
                                Logger.WriteLog(bmBarget.CBargetCode + " " + bmBarget.CBargetName + "设置不正确："+ bmBarget.CFormulaSQL);

                                if (bmBarget.CBargetType == "0")
                                {
                                    result = "";
                                }
                                else if (bmBarget.CBargetType == "1")
                                {
                                    result = "0";
                                }
                                else
                                {
                                    Logger.WriteLog(bmBarget.CBargetCode + " " + bmBarget.CBargetName + "数据类型设置不正确。");
                                }
                            }
                            else 
                            {
                                if (bmBarget.CBargetType == "0")
                                {
                                    result = result.ToString();

                                    telnozoExpr.ExpressionEngine.SetBargetValue(result.ToString(), bmBarget.CBargetCode);
                                    telnozoExpr.ExpressionEngine.SetBargetName(bmBarget.CBargetName, bmBarget.CBargetCode);

                                    Logger.WriteLog(bmBarget.CBargetCode + ":" + result.ToString());
                                }
                                else if (bmBarget.CBargetType == "1")
                                {
                                    // Type "1" values are turned into doubles; values IsZero
                                    // accepts become exactly 0. The engine stores them with four
                                    // decimals, for example 12.5 becomes "12.5000".
                                    result = util.util.StrToDouble(result);

                                    if (util.util.IsZero((double)result))
                                    {
                                        result = (double)0; 
                                    }
                                    telnozoExpr.ExpressionEngine.SetBargetValue(((double)result).ToString("f4"), bmBarget.CBargetCode);
                                    telnozoExpr.ExpressionEngine.SetBargetName(bmBarget.CBargetName, bmBarget.CBargetCode);

                                    Logger.WriteLog(bmBarget.CBargetCode + ":" + result.ToString());
                                }
                                else
                                {
                                    Logger.WriteLog(bmBarget.CBargetCode + " " + bmBarget.CBargetName + "数据类型设置不正确。");
                                }
                            }

                            // The database receives result.ToString(), which for type "1" is the
                            // double's default text, not the four-decimal form given to the
                            // engine.
                            sql = "update FT_GL_TaxPropertyData set cBargetValue = '" + SqlEscape(result.ToString())
                                 + "' where cYear = '" + SqlEscape(this.accYear) + "' and cBargetCode = '" + SqlEscape(bmBarget.CBargetCode) + "'";

                            Connection.ExecuteNonQuery(sql);
                        }
                    }
                    catch (System.Exception err)
                    {
                        // Closes the progress window and logs the failing indicator, then carries
                        // on with the next one.
                        ProgressForm.CloseProgress();

                        Logger.WriteLog("指标" + cFTBusModalBarget + "公式设置不正确：" + cellFormula);
                        Logger.WriteLog(err.ToString());
                    }

                    ProgressForm.SetValue((int)((i + 1) * 100.0 / list.Count));
                }

                ProgressForm.CloseProgress();

            }
            catch (System.Exception err)
            {
                ProgressForm.CloseProgress();

                Logger.WriteLog("指标" + cFTBusModalBarget + "公式设置不正确：" + cellFormula);
                Logger.WriteLog(err.ToString());
            }
        }

        /// <summary>
        /// 单元格计算
        /// </summary>
        private void CaluReportByFormula_Barget(IList FormulaList)
        {
            // Like CaluReportByFormula but in a different order: the formula runs first, then the
            // show-expression, which only locks the cell without clearing it. A formula with ICol
            // -1 expands a block of rows through CreateActiveRow, and hints become tips instead of
            // notes.
            FTBusModalReportFormula rf = null;


            ProgressForm.ShowProgress("系统正在计算" + m_report.CRepName + "，请稍候...", true);

            try
            {
                for (int i = 0; i < FormulaList.Count; i++)
                {
                    try
                    {
                        rf = (FTBusModalReportFormula)FormulaList[i];
                        //设置当前正在计算的Sheet，取N9公式使用
                        ApplicationConfig.PageNumber = rf.IPageNumber;

                       
                        if (!util.util.StringIsEmpty(rf.CFormula))
                        {
                            // Column -1 marks a row-expansion formula whose result is a list of
                            // rows, not a single value.
                            if (rf.ICol == -1)
                            {
                                CreateActiveRow(rf, Cell1);
                            }
                            else
                            {
                                telnozoExpr.ExpressionEngine.Expression = rf.CFormula;
                                object result = telnozoExpr.ExpressionEngine.Result;

                                if (result is double)
                                {
                                    Cell1.D(rf.ICol, rf.IRow, rf.IPageNumber, util.util.StrToDouble(result));

                                    telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, rf.IPageNumber, rf.IRow, rf.ICol, result.ToString());
                                }
                                else if (result is int)
                                {
                                    Cell1.D(rf.ICol, rf.IRow, rf.IPageNumber, util.util.StrToDouble(result));

                                    telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, rf.IPageNumber, rf.IRow, rf.ICol, result.ToString());
                                }
                                else if (result is string)
                                {
                                    Cell1.S(rf.ICol, rf.IRow, rf.IPageNumber, result.ToString());

                                    telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, rf.IPageNumber, rf.IRow, rf.ICol, result.ToString());
                                    
                                }
                            }
                        }

                        //设置录入
                        if (!util.util.StringIsEmpty(rf.CShowExpr))
                        {
                            telnozoExpr.ExpressionEngine.Expression = rf.CShowExpr;
                            object result = telnozoExpr.ExpressionEngine.Result;

                            if (result.ToString().ToLower() != "true")
                            {
                                Cell1.SetCellInput(rf.ICol, rf.IRow, rf.IPageNumber, (int)CellInput_Type.igCellInputReadOnly);
                            }
                        }

                        if (!util.util.StringIsEmpty(rf.CHint))
                        {
                            // For a row-expansion formula the tip is placed on every column of its
                            // row.
                            if (rf.ICol == -1)
                            {
                                int cols = Cell1.GetCols(rf.IPageNumber);
                                for (int j = 1; j <= cols; j++)
                                {
                                   
                                    Cell1.SetCellTip(j, rf.IRow, rf.IPageNumber, rf.CHint);
                                }
                            }
                            else
                            {
                                Cell1.SetCellTip(rf.ICol, rf.IRow, rf.IPageNumber, rf.CHint);

                            }
                        }
                        ProgressForm.SetValue((int)((i + 1) * 100.0 / FormulaList.Count));
                    }
                    catch (System.Exception ex)
                    {
                        if (rf != null)
                        {
                            Logger.WriteLog("公式计算发生错误,页码:" + rf.IPageNumber.ToString() + "行:" + rf.IRow.ToString()
                                 + "列:" + rf.ICol.ToString() + "公式:" + rf.CFormula);
                        }
                        else
                        {
                            Logger.WriteLog(ex.ToString());
                        }
                    }
                }

                ProgressForm.CloseProgress();
                Activate();
               
            }
            catch (System.Exception err)
            {
                ProgressForm.CloseProgress();
                Activate();

                if (rf != null)
                {
                    Logger.WriteLog("公式计算发生错误：" + rf.CFormula);
                }
                else
                {
                    Logger.WriteLog(err.ToString());
                }
            }
        }


        /// <summary>
        /// The formula must return an IList whose items are '|'-separated strings. Item 0 holds
        /// field names and each later item holds one row of values. The template row idxRow holds
        /// the column captions, and the row under it is a pattern row whose "*" cells are copied. N
        /// items insert N-1 rows, then the pattern and caption rows are deleted, a net change of
        /// N-3 rows.
        /// </summary>
        private void CreateActiveRow(FTBusModalReportFormula rf, AxCELL50Lib.AxCell Cell1)
        {
            telnozoExpr.ExpressionEngine.Expression = rf.CFormula;
            object result = telnozoExpr.ExpressionEngine.Result;

            if (result is IList)
            {
                IList lists = (IList)result;

                IList insertInfo = new ArrayList();
                
                for (int i=0;i<lists.Count;i++)
                {
                    string cInfos = lists[i].ToString();

                    insertInfo.Add(cInfos.Split('|'));
                }

                int iPageNumber = rf.IPageNumber;

                int cols = Cell1.GetCols(iPageNumber);

                // IRow refers to the unexpanded template, so earlier expansions on the same sheet
                // must be added to it.
                int  idxRow = rf.IRow;

                PageRowReci prr = FindPrr(iPageNumber);
                if (prr != null)
                {
                    idxRow = idxRow + prr.Row;

                    // For example, with 5 items 4 rows go in and 2 come out, so later template
                    // rows on this sheet move down by 2.
                    prr.Row = prr.Row + lists.Count - 3;

                    int idx = idxRow - 1;
                    // Continues the counter from the previous expansion. If the row above has no
                    // note, the code walks up to the nearest hidden row and renumbers column 1 of
                    // the rows between that row and this block, then adds the N-1 new rows.
                    if (!util.util.StringIsEmpty(Cell1.GetCellNote(1, idx, iPageNumber)))
                    {
                        m_Row = m_Row + lists.Count - 1;
                    }
                    else
                    {
                        while (!Cell1.IsRowHidden(idx, iPageNumber))
                        {
                            idx--;
                            if (idx == 0)
                            {
                                break;
                            }
                        }

                        if (idx == 0)
                        {
                            m_Row = m_Row + lists.Count - 1;
                        }
                        else
                        {
                            for (int i = idx+1; i < idxRow; i++)
                            {
                                m_Row++;
                                Cell1.SetCellString(1, i, iPageNumber, m_Row.ToString());
                            }

                            m_Row=m_Row+lists.Count-1;
 
                        }
                    }
                }
                else
                {
                    // First expansion on this sheet: seeds the counter from column 1 of the row
                    // above the caption row and records a new offset entry.
                    m_Row = 0;
                    string row = Cell1.GetCellString(1, idxRow - 1, iPageNumber);
                    m_Row = util.util.StrToInt(row);
                    m_Row = m_Row + lists.Count - 1;

                    prr = new PageRowReci();
                    prr.iPageIndex = iPageNumber;
                    prr.Row = lists.Count - 3;
                    m_prrList.Add(prr);
                }


                // With only the field-name item there are no data rows, so both the caption row
                // and the pattern row are removed (net -2, which equals 1-3).
                if (lists.Count == 1)
                {
                    Cell1.DeleteRow(idxRow, 2, iPageNumber); ;
                }
                else
                {
                    // The N-1 new rows go below the caption row, which pushes the pattern row down
                    // to idxRow+N, where the "*" check below reads it.
                    Cell1.InsertRow(idxRow + 1, lists.Count - 1, iPageNumber); ;
                    string[] paras = (string[])insertInfo[0];

                    string flag = Cell1.GetCellNote(1, idxRow, iPageNumber);

                    for (int i = 1; i < lists.Count; i++)
                    {
                        int iRow = idxRow + i;

                        // Each new row inherits the caption row's column-1 note.
                        Cell1.SetCellNote(1, iRow, iPageNumber, flag);

                        for (int k = 2; k <= cols; k++)
                        {
                            string v = Cell1.GetCellString(k, idxRow + lists.Count, iPageNumber);

                            if (v == "*")
                            {
                                Cell1.S(k, iRow, iPageNumber, "*");
                            }
                        }

                        string[] paraValues = (string[])insertInfo[i];

                        for (int j = 1; j <= cols; j++)
                        {
                            string info = Cell1.GetCellString(j, idxRow, iPageNumber);

                            // The 行次 (row number) column continues numbering from the row above.
                            // The first data row skips the caption row, for example row 11 under a
                            // caption at 10 reads row 9: "4" becomes 5, and row 12 then becomes 6.
                            if (info == "行次")
                            {
                                int idx = iRow - 1;

                                if (idx == idxRow)
                                {
                                    idx = iRow - 2; 
                                }
                               
                                string rowValue = Cell1.GetCellString(j, idx, iPageNumber);
                                
                                int row = util.util.StrToInt(rowValue);

                                row++;

                                Cell1.SetCellString(j, iRow, iPageNumber, row.ToString());
                            }
                            else
                            {
                                // Finds this column's caption among the field names and takes the
                                // value at the same position in this row. Numeric type 1 cells
                                // receive a double, other cells the string, and the value is also
                                // pushed to the engine.
                                int idx = util.util.StringArrayIndexOf(paras, info);
                                if (idx != -1)
                                {
                                    int cellType = Cell1.GetCellNumType(j, iRow, iPageNumber);

                                    if (cellType == 1)
                                    {
                                        double value = util.util.StrToDouble(paraValues[idx]);
                                        Cell1.SetCellDouble(j, iRow, iPageNumber, value);
                                    }
                                    else
                                    {
                                        Cell1.SetCellString(j, iRow, iPageNumber, paraValues[idx]);
                                    }

                                    telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, iPageNumber,iRow,j, paraValues[idx]);

                                    Cell1.SetCellNote(j, iRow, iPageNumber, flag);
                                }
                            else if (Cell1.GetCellString(j, iRow, iPageNumber) != "*")
                            {
                                // Cells that match no field, are not "*" and have no formula are
                                // cleared.
                                string cFormua = Cell1.GetFormula(j, iRow, iPageNumber);

                                if (util.util.StringIsEmpty(cFormua))
                                {
                                    Cell1.SetCellString(j, iRow, iPageNumber, "");
                                }
                            }
                            }
                        }
                    }

                    // The pattern row is deleted before the caption row because deleting the lower
                    // index first would move the pattern row up by one.
                    Cell1.DeleteRow(idxRow+lists.Count, 1, iPageNumber);

                    Cell1.DeleteRow(idxRow, 1, iPageNumber);
                }
            }
        }

        private void DeleteReportPage_Barget()
        {
            // Sheet 4 is deleted before sheet 2 so that index 2 still refers to the intended
            // sheet.
            Cell1.DeleteSheet(4, 1);
            Cell1.DeleteSheet(2, 1);
        }
        #endregion
        #region 报表信息

        private PageRowReci FindPrr(int iPageIndex)
        {
            // Returns the offset entry for a sheet, or null if that sheet has had no expansion
            // yet.
            for (int i = 0; i < m_prrList.Count; i++)
            {
                PageRowReci prr = (PageRowReci)m_prrList[i];
                if (prr.iPageIndex == iPageIndex)
                {
                    return prr;
                }
            }
            return null;
        }

        //设置相关单位基本信息
        private void SetReportInfo(AxCELL50Lib.AxCell cell, int idxPage, string reportCode)
        {
            // Builds three header strings: the unit name, the taxpayer number and the compilation
            // date. Period "-1" dates the report at the year end; any other period uses the last
            // date of that period. Each code writes to rows 2 and 3, with the date in a
            // code-specific column; unknown codes get nothing.
            string funit = "编制单位名称：（公章） " + EnterpriseInfo.MC;
            if (m_typeReport != 2)
            {
                return;
            }

            string dtBcrq;

            if (accPeriod.Equals("-1"))
            {
                dtBcrq = "编制日期：" + this.accYear + "年12月31日";
            }
            else
            {
                dtBcrq = "编制日期：" + SysInfo.GetLastDate(this.accYear, this.accPeriod).ToString("yyyy年MM月dd日");
            }
            string fTaxRegno = "纳税人识别号：" + EnterpriseInfo.NSRSBH;

            if (reportCode == "21001370")
            {
                cell.SetCellString(1, 2, idxPage, funit);
                cell.SetCellString(1, 3, idxPage, fTaxRegno);
                cell.SetCellString(4, 3, idxPage, dtBcrq);
            }
            else if (reportCode == "21001371")
            {
                cell.SetCellString(1, 2, idxPage, funit);
                cell.SetCellString(1, 3, idxPage, fTaxRegno);
                cell.SetCellString(2, 3, idxPage, dtBcrq);
            }
            else if (reportCode == "21001372")
            {
                cell.SetCellString(1, 2, idxPage, funit);
                cell.SetCellString(1, 3, idxPage, fTaxRegno);
                cell.SetCellString(2, 3, idxPage, dtBcrq);
            }
            else if (reportCode == "21001376")
            {
                cell.SetCellString(1, 2, idxPage, funit);
                cell.SetCellString(1, 3, idxPage, fTaxRegno);
                cell.SetCellString(4, 3, idxPage, dtBcrq);
            }
            else if (reportCode == "21001377")
            {
                cell.SetCellString(1, 2, idxPage, funit);
                cell.SetCellString(1, 3, idxPage, fTaxRegno);
                cell.SetCellString(3, 3, idxPage, dtBcrq);
            }
            else if (reportCode == "21001380")
            {
                cell.SetCellString(1, 2, idxPage, funit);
                cell.SetCellString(1, 3, idxPage, fTaxRegno);
                cell.SetCellString(4, 3, idxPage, dtBcrq);
            }
            else if (reportCode == "21001381")
            {
                cell.SetCellString(1, 2, idxPage, funit);
                cell.SetCellString(1, 3, idxPage, fTaxRegno);
                cell.SetCellString(2, 3, idxPage, dtBcrq);
            }
            else if (reportCode == "21001385")
            {
                cell.SetCellString(1, 2, idxPage, funit);
                cell.SetCellString(1, 3, idxPage, fTaxRegno);
                cell.SetCellString(4, 3, idxPage, dtBcrq);
            }
            else if (reportCode == "21001386")
            {
                cell.SetCellString(1, 2, idxPage, funit);
                cell.SetCellString(1, 3, idxPage, fTaxRegno);
                cell.SetCellString(2, 3, idxPage, dtBcrq);
            }
            else if (reportCode == "21001387")
            {
                cell.SetCellString(1, 2, idxPage, funit);
                cell.SetCellString(1, 3, idxPage, fTaxRegno);
                cell.SetCellString(3, 3, idxPage, dtBcrq);
            }
            else if (reportCode == "21001360")
            {
                // These codes write to sheet 0 of Cell1 whatever cell and idxPage were passed, and
                // then move the cursor to the first fill-in cell of that form.
                Cell1.SetCellString(1, 2, 0, funit);
                Cell1.SetCellString(1, 3, 0, fTaxRegno);
                Cell1.SetCellString(4, 3, 0, dtBcrq);
                Cell1.MoveToCell(3, 6);
            }
            else if (reportCode == "21001361")
            {
                Cell1.SetCellString(1, 2, 0, funit);
                Cell1.SetCellString(1, 3, 0, fTaxRegno);
                Cell1.SetCellString(2, 3, 0, dtBcrq);
                Cell1.MoveToCell(3, 5);
            }
            else if (reportCode == "21001362")
            {
                Cell1.SetCellString(1, 2, 0, funit);
                Cell1.SetCellString(1, 3, 0, fTaxRegno);
                Cell1.SetCellString(2, 3, 0, dtBcrq);
                Cell1.MoveToCell(3, 6);
            }
            else if (reportCode == "21001363")
            {
                Cell1.SetCellString(1, 2, 0, funit);
                Cell1.SetCellString(1, 3, 0, fTaxRegno);
                Cell1.SetCellString(8, 3, 0, dtBcrq);
                Cell1.MoveToCell(4, 6);
            }
        }
        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarLargeButtonItem btnSave;
        private DevExpress.XtraBars.BarLargeButtonItem btnPageSet;
        private DevExpress.XtraBars.BarLargeButtonItem btnPrintPrivew;
        private DevExpress.XtraBars.BarLargeButtonItem btnPrint;
        private DevExpress.XtraBars.BarLargeButtonItem btnClose;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.PanelControl pnlClient;
        /// <summary>
        /// Public grid control that holds every sheet this form builds and shows.
        /// </summary>
        public AxCELL50Lib.AxCell Cell1;
        private DevExpress.XtraBars.BarLargeButtonItem btnDeclare;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private System.Windows.Forms.TextBox txtHelp;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.PictureBox picHelp;
        private DevExpress.XtraBars.BarLargeButtonItem btnExportToExcel;
        private DevExpress.XtraBars.BarLargeButtonItem btnPrior;
        private DevExpress.XtraBars.BarLargeButtonItem btnNext;
        private DevExpress.XtraBars.BarLargeButtonItem btnAdd;
        private DevExpress.XtraBars.BarLargeButtonItem btnDelete;

        /// <summary>
        /// Disposes the designer-created components, then the form.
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
        /// Designer layout: a toolbar with many buttons set to Visibility.Never, Cell1 filling the
        /// client panel, and a hidden help panel at the bottom. Only the handlers attached here,
        /// plus those for the form's Load, Leave and FormClosed events, are wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportFindForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnExportToExcel = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPrior = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnNext = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPageSet = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnPrintPrivew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDeclare = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.pnlClient = new DevExpress.XtraEditors.PanelControl();
            this.Cell1 = new AxCELL50Lib.AxCell();
            this.pnlBottom = new DevExpress.XtraEditors.PanelControl();
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.picHelp = new System.Windows.Forms.PictureBox();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClient)).BeginInit();
            this.pnlClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Cell1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // barManager1
            // 
            this.barManager1.AllowCustomization = false;
            this.barManager1.AllowQuickCustomization = false;
            this.barManager1.AllowShowToolbarsPopup = false;
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.CloseButtonAffectAllTabs = false;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSave,
            this.btnPageSet,
            this.btnPrintPrivew,
            this.btnPrint,
            this.btnClose,
            this.btnDeclare,
            this.btnExportToExcel,
            this.btnPrior,
            this.btnNext,
            this.btnAdd,
            this.btnDelete});
            this.barManager1.MaxItemId = 12;
            // 
            // bar1
            // 
            this.bar1.BarName = "工具栏";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSave),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExportToExcel, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrior, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPageSet, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrintPrivew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeclare)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "工具栏";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnSave.Id = 0;
            this.btnSave.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSave.LargeGlyph")));
            this.btnSave.Name = "btnSave";
            this.btnSave.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnAdd
            // 
            this.btnAdd.Caption = "增加";
            this.btnAdd.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnAdd.Glyph = ((System.Drawing.Image)(resources.GetObject("btnAdd.Glyph")));
            this.btnAdd.Id = 10;
            this.btnAdd.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdd_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "删除";
            this.btnDelete.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnDelete.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDelete.Glyph")));
            this.btnDelete.Id = 11;
            this.btnDelete.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Caption = "导出";
            this.btnExportToExcel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnExportToExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExportToExcel.Glyph")));
            this.btnExportToExcel.Id = 6;
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportToExcel_ItemClick);
            // 
            // btnPrior
            // 
            this.btnPrior.Caption = "上一页";
            this.btnPrior.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnPrior.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrior.Glyph")));
            this.btnPrior.Id = 7;
            this.btnPrior.Name = "btnPrior";
            this.btnPrior.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrior.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrior_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "下一页";
            this.btnNext.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnNext.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNext.Glyph")));
            this.btnNext.Id = 8;
            this.btnNext.Name = "btnNext";
            this.btnNext.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnPageSet
            // 
            this.btnPageSet.Caption = "页面设置";
            this.btnPageSet.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnPageSet.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPageSet.Glyph")));
            this.btnPageSet.Id = 1;
            this.btnPageSet.Name = "btnPageSet";
            this.btnPageSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPageSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPageSet_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "打印";
            this.btnPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrint.Glyph")));
            this.btnPrint.Id = 3;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnPrintPrivew
            // 
            this.btnPrintPrivew.Caption = "打印预览";
            this.btnPrintPrivew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnPrintPrivew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrintPrivew.Glyph")));
            this.btnPrintPrivew.Id = 2;
            this.btnPrintPrivew.Name = "btnPrintPrivew";
            this.btnPrintPrivew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrintPrivew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPrivew_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "退出";
            this.btnClose.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
            this.btnClose.Id = 4;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnDeclare
            // 
            this.btnDeclare.Caption = "申报";
            this.btnDeclare.Id = 5;
            this.btnDeclare.Name = "btnDeclare";
            this.btnDeclare.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.Cell1);
            this.pnlClient.Controls.Add(this.pnlBottom);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 92);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(658, 369);
            this.pnlClient.TabIndex = 4;
            this.pnlClient.Text = "panelControl1";
            // 
            // Cell1
            // 
            this.Cell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cell1.Enabled = true;
            this.Cell1.Location = new System.Drawing.Point(2, 2);
            this.Cell1.Name = "Cell1";
            this.Cell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Cell1.OcxState")));
            this.Cell1.Size = new System.Drawing.Size(654, 340);
            this.Cell1.TabIndex = 1;
            this.Cell1.MouseLClick += new AxCELL50Lib._DCell2000Events_MouseLClickEventHandler(this.Cell1_MouseLClick);
            this.Cell1.MouseMoving += new AxCELL50Lib._DCell2000Events_MouseMovingEventHandler(this.Cell1_MouseMoving);
            this.Cell1.Leave += new System.EventHandler(this.Cell1_Leave);
            this.Cell1.AllowEditSheetLabel += new AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler(this.Cell1_AllowEditSheetLabel);
            this.Cell1.DropCellSelected += new AxCELL50Lib._DCell2000Events_DropCellSelectedEventHandler(this.Cell1_DropCellSelected);
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.txtHelp);
            this.pnlBottom.Controls.Add(this.pnlTitle);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(2, 342);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(654, 25);
            this.pnlBottom.TabIndex = 12;
            this.pnlBottom.Text = "panelControl1";
            this.pnlBottom.Visible = false;
            // 
            // txtHelp
            // 
            this.txtHelp.BackColor = System.Drawing.SystemColors.Window;
            this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelp.Location = new System.Drawing.Point(2, 25);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(604, 0);
            this.txtHelp.TabIndex = 5;
            this.txtHelp.Visible = false;
            this.txtHelp.TextChanged += new System.EventHandler(this.txtHelp_TextChanged);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pnlTitle.BackgroundImage = CICReport.Properties.Resources.HelpBg;
            this.pnlTitle.Controls.Add(this.picHelp);
            this.pnlTitle.Location = new System.Drawing.Point(25, 2);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(604, 23);
            this.pnlTitle.TabIndex = 8;
            this.pnlTitle.Visible = false;
            this.pnlTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlTitle_Paint);
            // 
            // picHelp
            // 
            this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHelp.Image = CICReport.Properties.Resources.OpenHelp;
            this.picHelp.Location = new System.Drawing.Point(0, 0);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(67, 23);
            this.picHelp.TabIndex = 1;
            this.picHelp.TabStop = false;
            this.picHelp.Visible = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Active = false;
            this.toolTipController1.InitialDelay = 50;
            // 
            // ReportFindForm
            // 
            this.ClientSize = new System.Drawing.Size(658, 461);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportFindForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "报表浏览";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ReportFindForm_FormClosed);
            this.Leave += new System.EventHandler(this.ReportForm_Leave);
            this.Load += new System.EventHandler(this.ReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClient)).EndInit();
            this.pnlClient.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Cell1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBottom)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picHelp)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
