/*
 * Builds and shows a read-only report in a Cell spreadsheet control. The parameterised constructor
 * loads a report template, evaluates intermediate variables and each formula through the shared
 * telnozoExpr expression engine, recalculates, drops two sheets and numbers the rows. btnSave
 * writes the workbook blob and the per-cell values to the database inside one transaction. Static
 * helpers decide whether a declaration may go ahead, compute monthly assessed figures and build
 * integration rows for the prepaid and annual settlement figures. ApplicationConfig year, period,
 * report code and page number are process-wide state; the static helpers override year and period
 * for a while and restore them in finally blocks.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using JalraDex.util;
using JalraDex.Data;
using JalraDex.Controls;
using PubDBClass;
using ElriVia;
using PeldaLin.GARVODOR.GlobalInfo;
using LogService = PeldaLin.GARVODOR.LogServices.LogService;
using LogType = PeldaLin.GARVODOR.LogServices.LogType;
using BaseClasses = PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using PeldaLin.GARVODOR.DataProveder.Service;
using ConnectionType = telnozo.Data.ConnectionType;
namespace Report
{
	/// <summary>
	/// ReportForm 的摘要说明。
	/// </summary>
	public class ReportForm : System.Windows.Forms.Form
	{
        /// <summary>
        /// Report definition in use. InitReport sets it from the template, or CreateReportNotCalu
        /// sets it from stored data. Its formula lists drive calculation, recalculation and saving,
        /// so it must be set before any of those run.
        /// </summary>
        public FTBusModalReport m_report;
        #region 保存数据修改标记
        /// <summary>
        /// When true, closing the form asks whether to save. The constructors set it true after
        /// loading. A successful save, or declining regeneration, sets it false.
        /// </summary>
        private bool uiModified;
        /// <summary>
        /// Running row number that CreateActiveRow writes into column 1 when it renumbers visible
        /// rows. It is seeded from the cell above the first row-list block on a page and then
        /// advanced by the rows each block adds.
        /// </summary>
        private int m_Row;
        #endregion
        #region 数据缓存
        /// <summary>
        /// Cell records reloaded after each successful save. GetCellDataID scans this list, so that
        /// lookup only works once a save has filled it.
        /// </summary>
        private IList m_CellDataList;
        /// <summary>
        /// Holds at most one PageRowReci per page index, found by FindPrr. It records how far later
        /// formula rows on that page have moved because of row-list expansions above them.
        /// </summary>
        private IList m_prrList = new ArrayList();
        /// <summary>
        /// Report code given to the parameterised constructor; the save statements use it as the
        /// cRepCode key.
        /// </summary>
        private string m_RepCode;
        #endregion
        
        /// <summary>
        /// Row offset for one page. CreateActiveRow adds the net row change of each expansion (rows
        /// inserted minus the header and template rows deleted). A later formula on the same page
        /// is therefore applied at its template row plus this offset.
        /// </summary>
        public class PageRowReci
        {
            public int iPageIndex;
            public int Row;
        }

        /// <summary>
        /// When true, the recalculation button runs InitMV again before it re-evaluates the
        /// formulas.
        /// </summary>
        private bool m_CaluMV;
        /// <summary>
        /// Set true once InitDefineFunctions has registered the MAXD and MIND macros with the
        /// control.
        /// </summary>
        private bool m_DefineFunctions;
        /// <summary>
        /// Whether the help panel at the bottom is expanded; picHelp_Click flips it and resizes the
        /// panel to match.
        /// </summary>
        private bool m_IsOpen;
        /// <summary>
        /// Tip text shown last. The help box is rewritten only when the pointer reaches a cell
        /// whose tip differs from this one.
        /// </summary>
        private string m_OldTip = "";

        /// <summary>
        /// Designer container; Dispose releases it together with the components registered in it.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        public AxCELL50Lib.AxCell Cell1;
        private DevExpress.XtraBars.BarLargeButtonItem btnDeclare;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private System.Windows.Forms.Splitter splHelp;
        private DevExpress.XtraEditors.PanelControl pnlBottom;
        private System.Windows.Forms.TextBox txtHelp;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.PictureBox picHelp;
        private DevExpress.XtraBars.BarLargeButtonItem btnExportToExcel;
        private DevExpress.XtraBars.BarLargeButtonItem btnPrior;
        private DevExpress.XtraBars.BarLargeButtonItem btnNext;
        private DevExpress.XtraBars.BarLargeButtonItem btnCalu;

        /// <summary>
        /// Shared business-status singleton. The constructor asks it whether the report was already
        /// generated, and a successful save marks the report as generated through it.
        /// </summary>
        private PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService bizserv = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance;
		#region 无参构造函数
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public ReportForm()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // The control is logged in before any other call on it. This constructor loads no
            // report, so the form opens on an empty read-only workbook.
            Cell1.Login("<cell-user>", "<cell-serial>", "<cell-licence-key>");
            // 2052 is the Windows locale identifier for Simplified Chinese; the control is
            // localised to it.
            Cell1.LocalizeControl(2052);
            Cell1.WorkbookReadonly = true;
            // Set true here so that closing the form still asks about saving.
            uiModified = true;
        }
        #endregion 

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal: a'b becomes
        /// a''b. Null is passed through as null, not as an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region 初始化中间变量
        //初始化中间变量
        public static void InitMV()
        {
            // Progress dialog opened here; both the normal path and the outer catch close it.
            ProgressForm.ShowProgress("系统正在计算中间变量,请稍侯...", true);

            object val = null;
            string formula = "";
            string barCode = "";
            try
            {
                //从数据库提取中间变量
                string sql = @"select A.* from  FT_BusModal_Barget A where A.cYear = '"
                    + ApplicationConfig.AccYear
                    + @"' and A.cbargetcode like '%999%' order by A.cBargetCode";
               
                // Reads the intermediate-variable rows of the current account year whose code
                // contains 999, sorted by code. They are evaluated in that order, and each result
                // is registered with the engine before the next formula runs.
                IDataReader reader = Connection.ExecuteReader(sql);
                IList listBarget = new ArrayList();
                while (reader.Read())
                {
                    FTBusModalBarget fFTBusModalBarget = new FTBusModalBarget();
                    fFTBusModalBarget.CBargetCode = reader["cBargetCode"].ToString();
                    fFTBusModalBarget.CBargetName = reader["cBargetName"].ToString();
                    //CFormulaSQL
                    string scfs = DataUtil.FieldString(reader["cFormulaSQL"]);
                    // sAssign starts as the stored formula text. When it is not empty, util.A2 may
                    // replace it through the ref argument, and the replaced text is what gets
                    // evaluated later.
                    string sAssign = scfs;
                    if (!util.StringIsEmpty(sAssign))
                    {
                        util.A2(scfs, ref sAssign);
                    }
                    fFTBusModalBarget.CFormulaSQL = sAssign;//替代
                    fFTBusModalBarget.CBargetType = reader["cBargetType"].ToString();

                    listBarget.Add(fFTBusModalBarget);
                }
                // The reader is drained into listBarget and closed before any update statement
                // runs in the loop below.
                reader.Close();

                // Evaluates each collected formula. A failure in one row is caught by the inner
                // handler, so the remaining rows are still evaluated.
                for (int i = 0; i < listBarget.Count; i++)
                {
                    FTBusModalBarget fFTBusModalBarget = (FTBusModalBarget)listBarget[i];

                    barCode = fFTBusModalBarget.CBargetCode;

                    formula = fFTBusModalBarget.CFormulaSQL;

                    try
                    {
                        // Rows with an empty formula are neither evaluated nor written back, but
                        // they still advance the progress bar.
                        if (!util.StringIsEmpty(formula))
                        {
                            // The engine is static and shared. Assigning Expression and then
                            // reading Result evaluates the formula against the values already
                            // registered with it.
                            telnozoExpr.ExpressionEngine.Expression = formula;

                            val = telnozoExpr.ExpressionEngine.Result;

                            // A null result is logged. It then falls back to an empty string for
                            // type "0" or to "0" for type "1". The fallback is written to the
                            // table below, but it is not registered with the engine.
                            if (val == null)
                            {
                                Logger.WriteLog(fFTBusModalBarget.CBargetCode + " " + fFTBusModalBarget.CBargetName + "设置不正确：" + fFTBusModalBarget.CFormulaSQL);

                                if (fFTBusModalBarget.CBargetType == "0")
                                {
                                    val = "";
                                }
                                else if (fFTBusModalBarget.CBargetType == "1")
                                {
                                    val = "0";
                                }
                                else
                                {
                                    Logger.WriteLog(fFTBusModalBarget.CBargetCode + " " + fFTBusModalBarget.CBargetName + "数据类型设置不正确。");
                                }
                            }
                            else
                            {
                                // Type "0" holds text: the result's string form is registered
                                // under the code together with its name, and then logged.
                                if (fFTBusModalBarget.CBargetType == "0")
                                {
                                    val = val.ToString();
                                    telnozoExpr.ExpressionEngine.SetBargetValue(val.ToString(), fFTBusModalBarget.CBargetCode);
                                    telnozoExpr.ExpressionEngine.SetBargetName(fFTBusModalBarget.CBargetName, fFTBusModalBarget.CBargetCode);
                                    Logger.WriteLog(fFTBusModalBarget.CBargetCode + ":" + val.ToString());
                                }
                                else if (fFTBusModalBarget.CBargetType == "1")
                                {
                                    // Type "1" is numeric. A value that util.IsZero accepts is
                                    // forced to exactly 0. The engine receives the value with four
                                    // decimals (12.5 becomes "12.5000"), while the table below
                                    // receives the double's default ToString form.
                                    val = util.StrToDouble(val);
                                    if (JalraDex.util.util.IsZero(val))
                                        val = 0d;
                                    telnozoExpr.ExpressionEngine.SetBargetValue(((double)val).ToString("f4"), fFTBusModalBarget.CBargetCode);
                                    telnozoExpr.ExpressionEngine.SetBargetName(fFTBusModalBarget.CBargetName, fFTBusModalBarget.CBargetCode);
                                    Logger.WriteLog(fFTBusModalBarget.CBargetCode + ":" + val.ToString());
                                }
                                else
                                {
                                    Logger.WriteLog(fFTBusModalBarget.CBargetCode + " " + fFTBusModalBarget.CBargetName + "数据类型设置不正确。");
                                }
                            }

                            // Writes the value into FT_GL_TaxPropertyData for the same code and
                            // account year; SqlText escapes quotes in both the value and the code.
                            sql = "update FT_GL_TaxPropertyData set cBargetValue = '" + SqlText(val.ToString()) +
                                "' where cYear = '" + ApplicationConfig.AccYear +
                                "' and cBargetCode = '" + SqlText(fFTBusModalBarget.CBargetCode) + "'";
                            Connection.ExecuteNonQuery(sql);
                        }
                    }
                    catch (Exception exp)
                    {
                        // Logs the failing code and formula with the exception; the loop then
                        // continues with the next row.
                        ProgressForm.CloseProgress();
                        Logger.WriteLog("指标" + barCode + "公式设置不正确：" + formula);
                        Logger.WriteLog(exp.ToString());
                    }

                    // Percentage of rows done: with 4 rows, the first row sets 25 and the last
                    // sets 100.
                    ProgressForm.SetValue((int)((i + 1) * 100.00 / listBarget.Count));
                }
                ProgressForm.CloseProgress();
            }
            catch (Exception exp)
            {
                // Reached when the query or reading the rows fails. barCode and formula then hold
                // the last row reached, or empty strings if no row was reached.
                ProgressForm.CloseProgress();
                Logger.WriteLog("指标" + barCode + "公式设置不正确：" + formula);
                Logger.WriteLog(exp.ToString());
            }
        }

        #endregion

        #region 初始化报表
        /// <summary>
        /// Loads the template definition for the current account year and period and the given code
        /// into m_report.
        /// </summary>
        private void InitReport(string cRepCode)
        {
            m_report = FTBusModalReport.FindReport(ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, cRepCode);
        }
        #endregion


        #region 定义宏函数
        /// <summary>
        /// Registers two extra macro functions, MAXD and MIND, with the Cell control.
        /// </summary>
        private void InitDefineFunctions()
        {
            //取大
            string str = "\"取大\" double MAXD(double d1,double d2)";
            str += "\r\nBEGIN_HELP";
            str += "\r\n double MAXD(double d1,double d2)";
            str += "\r\n 取大";
            str += "\r\nEND_HELP";
            // Each call registers one function. The first line gives the quoted display name and
            // the signature, and the text between BEGIN_HELP and END_HELP becomes its help.
            Cell1.DefineFunctions(str);

            //取小
            str = "\"取小\" double MIND(double d1,double d2)";
            str += "\r\nBEGIN_HELP";
            str += "\r\n double MIND(double d1,double d2)";
            str += "\r\n 取小";
            str += "\r\nEND_HELP";
            Cell1.DefineFunctions(str);

            m_DefineFunctions = true;
        }
        #endregion 
                
        #region 有参构造函数
        /// <summary>
        /// 有参构造函数
        /// </summary>
        /// <param name="cRepCode"></param>
        /// <param name="bCaluMV"></param>
        public ReportForm(string cRepCode, bool bCaluMV)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
            // Same login as the parameterless constructor; the control must be logged in before it
            // can load or calculate anything.
            Cell1.Login("<cell-user>", "<cell-serial>", "<cell-licence-key>");
            Cell1.LocalizeControl(2052);
            // The shared expression engine's list is cleared at the start of each load.
            telnozoExpr.ExpressionEngine.ClearList();

            // Built-in cell tips are turned off; tips are shown in the help text box by
            // Cell1_MouseMoving instead.
            Cell1.ShowCellTip = false;

            // Manual calculation is switched on. The constructor then recalculates explicitly with
            // CalculateAll after each formula pass.
            Cell1.CalcManaually = true;

            m_CaluMV = bCaluMV;
            m_RepCode = cRepCode;

            // If the business-status service reports that the report was already built, the user
            // chooses. Answering no loads the stored data report and returns at once: no
            // calculation runs, and closing does not ask to save.
            if (bizserv.GetIsEnterTaxBuild())
            {
                bool saveFlag = util.ShowQuestionMessage("报表数据已生成，是否从新生成？");
                if (!saveFlag)
                {
                    uiModified = false;
                    CreateReportNotCalu();
                    return;
                }
            }

            // Load order matters. The template must be in the control and the engine bound to it
            // before InitMV and the formula passes run.
            InitReport(m_RepCode);
            CreateReport(m_report);

            // Intermediate variables are computed after CreateReport, so the engine already points
            // at this workbook and this report code.
            InitMV();

            // First pass: ordinary formulas write values and expand row lists. CalculateAll then
            // updates the cell formulas that depend on those values.
            CaluReportByFormula(m_report.FTBusModalReportFormulas_Calu);

            Cell1.CalculateAll();

			// Second pass runs only after the recalculation, so these formulas see the cell
			// results of the first pass.
			CaluReportByFormula(m_report.FTBusModalReportFormula_Last);

            //重新计算
            Cell1.CalculateAll();

            // The workbook goes back to read-only after the passes. DeleteReportPage and
            // WritePageHC run after it and still change the sheets.
            Cell1.WorkbookReadonly = true;
            // Sheet indices shift after this call. The save code maps original page numbers onto
            // the remaining sheets, and WritePageHC already uses the shifted indices.
            DeleteReportPage();//删除页的顺序应为从后到前
            // Row numbers are written last, after rows have been inserted, deleted and hidden, so
            // the numbering matches the final layout.
            WritePageHC();

            uiModified = true;
        } 
        #endregion 

        /// <summary>
        /// Linear search of m_prrList; returns null when the page has no expansion recorded yet.
        /// </summary>
        private PageRowReci FindPrr(int iPageIndex)
        {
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

        /// <summary>
        /// 创建主行
        /// </summary>
        /// <param name="rf">公式</param>
        /// <param name="Cell1">报表控件</param>
        private void CreateActiveRow(FTBusModalReportFormula rf, AxCELL50Lib.AxCell Cell1)
        {
            //向上查找，应预留一行

            telnozoExpr.ExpressionEngine.Expression = rf.CFormula;
            // The formula result decides whether the template row is expanded.
            object result = telnozoExpr.ExpressionEngine.Result;
            // Only a list result expands rows; any other result leaves the sheet unchanged.
            if (result is IList)
            {
                IList resultList = (IList)result;

                IList itemList = new ArrayList();

                int i;

                //分解分隔字符串为一组数据
                for (i = 0; i < resultList.Count; i++)
                {
                    // Element 0 holds the column names and each later element holds one data row.
                    // Fields are separated by '|', and itemList keeps the same order.
                    string s = resultList[i].ToString();
                    string[] item = s.Split('|');
                    itemList.Add(item);
                }

                //计算内容要增加的行数
                int cols;
                int PageIndex = rf.IPageNumber;
                int startRow;
                PageRowReci prr;
                // Number of columns on the target sheet; the loops below fill columns 1 to cols.
                cols = Cell1.GetCols(PageIndex);

                // rf.IRow is the header row in the template. The template row sits right below it,
                // and the rows above it belong to the static part of the sheet.
                startRow = rf.IRow;

                // A page already expanded by an earlier row-list formula has an entry. Its offset
                // moves this block down by the rows that earlier blocks added.
                prr = FindPrr(PageIndex);
                if (prr != null)
                {
                    // Example: an earlier block on this page had 5 result items, a net change of
                    // 2, so a header at template row 30 is now at row 32.
                    startRow += prr.Row;

                    // Net change of this block is items minus 3: Count - 1 rows are inserted, then
                    // the header and the template row are deleted.
                    prr.Row += (resultList.Count - 3);
                    int row = startRow - 1;
                    // A note in column 1 of the row above marks it as a row-list row, so numbering
                    // simply continues past this block.
                    string sRow = Cell1.GetCellNote(1, row, PageIndex);
                    if (!util.StringIsEmpty(sRow))
                    {
                        // Without a note, the loop walks up to the nearest hidden row. It stops at
                        // row 0 if no hidden row exists.
                        m_Row += (resultList.Count - 1);
                    }
                    else
                    {
                        while (!Cell1.IsRowHidden(row, PageIndex))
                        {
                            row--;
                            if (row == 0)
                                break;
                        }
                        if (row == 0)
                            m_Row += (resultList.Count - 1);
                        else
                        {
                            // The visible rows between that hidden row and this block are
                            // renumbered in column 1, continuing from m_Row, before the block's
                            // own rows are counted.
                            for (int j = row + 1; j < startRow; j++)
                            {
                                m_Row++;
                                Cell1.SetCellString(1, j, PageIndex, m_Row.ToString());
                            }
                            m_Row += (resultList.Count - 1);
                        }
                    }
                }
                else
                {
                    // First block on this page: numbering starts from the number in column 1 of
                    // the row above the header, and a PageRowReci records this block's net row
                    // change.
                    m_Row = 0;
                    string sRow = Cell1.GetCellString(1, startRow - 1, PageIndex);
                    m_Row = util.StrToInt(sRow);
                    m_Row += (resultList.Count - 1);
                    prr = new PageRowReci();
                    prr.iPageIndex = PageIndex;
                    // Count - 3 can be negative. A list with only the header item removes two
                    // rows, which is the -2 recorded here.
                    prr.Row = (resultList.Count - 3);
                    m_prrList.Add(prr);
                }

                // Only the header item and no data: the header and template rows are both removed.
                // Otherwise Count - 1 rows are inserted under the header, which pushes the
                // template row down to startRow + Count.
                if (resultList.Count == 1)
                {
                    Cell1.DeleteRow(startRow, 2, PageIndex);
                    return;
                }
                else
                    Cell1.InsertRow(startRow + 1, resultList.Count - 1, PageIndex);

                // Column names from the result's first item, matched below against the header
                // row's cell text.
                string[] firstRow = (string[])itemList[0];

                // Note of the header row's first cell. Each new row copies it into column 1 and
                // into every filled cell, which is how SaveActiveRowData later finds these cells.
                string cellNote = Cell1.GetCellNote(1, startRow, PageIndex);

                #region 行列表公式处理
                /*
                    插入N行，N行模板行,（1+1+1+N）
                    1：表头行
                    N:N行模板（下面有几行 就是几行）
                    N:N行行列表模板行,
                 *                        行号
                 *          S0  (表头行)  1 -----------------插入行
                 *       1:S1   (模板行)  2
                 *          S2  (模板行)  3
                 *          S3  (模板行)  4 模板行
                 *          S4  (模板行)  5 
                 *          S5  (模板行)  6 行列表行
                 *          S6  (模板行)  7
                 *          S7  (模板行)  8 -----------------删除行                 
                 */

                for (i = 1; i < resultList.Count; i++)
                {
                    // Data item i goes into row startRow + i, directly under the header.
                    int row = startRow + i;

                    // Column 1 gets the note even when no field maps to it, so the whole row
                    // counts as a row-list row when saving.
                    Cell1.SetCellNote(1, row, PageIndex, cellNote);

                    for (int j = 2; j <= cols; j++)
                    {
                        //行列表公式处理，先复制,行列表模板行在S8，由于总行数多了一行，要记得加1
                        string cstr = Cell1.GetCellString(j, (startRow + resultList.Count), PageIndex);
                        // Cells holding "*" in the pushed-down template row are copied into the
                        // new row. The fill loop below leaves those cells alone.
                        if (cstr == "*")
                        {
                            Cell1.S(j, row, PageIndex, "*");
                        }
                    }

                    string[] item = (string[])itemList[i];

                    for (int j = 1; j <= cols; j++)
                    {
                        string cellStr = Cell1.GetCellString(j, startRow, PageIndex);
                        // A header cell reading 行次 marks the line-number column. Each new row
                        // takes the number above it plus one. For the first data row the header is
                        // skipped, so numbering continues from the row above the header: if that
                        // row holds 7, the data rows get 8, 9 and 10.
                        if (cellStr == "行次")//对行次进行行列表处理
                        {
                            int tr = row - 1;
                            if (tr == startRow)
                            {
                                tr = row - 2;
                            }
                            string sr = Cell1.GetCellString(j, tr, PageIndex);
                            int rowA = util.StrToInt(sr);
                            rowA = rowA + 1;
                            Cell1.SetCellString(j, row, PageIndex, rowA.ToString());
                        }
                        else
                        {
                            // Columns whose header text matches a name from the first item receive
                            // that field of the current item.
                            int index = util.StringArrayIndexOf(firstRow, cellStr);
                            if (index != -1)
                            {
                                // The number type of the new cell decides the write: type 1 is
                                // written as a double, and anything else keeps the raw text.
                                int l = Cell1.GetCellNumType(j, row, PageIndex);

                                //数值
                                if (l == 1)
                                {
                                    double cellNumber = util.StrToDouble(item[index]);
                                    Cell1.SetCellDouble(j, row, PageIndex, cellNumber);
                                }
                                else
                                {
                                    Cell1.SetCellString(j, row, PageIndex, item[index]);
                                }

                                // The value is also registered with the engine at the row index it
                                // has now. The header and template rows are deleted only after
                                // this loop.
                                telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, PageIndex, row, j, item[index]);

                                Cell1.SetCellNote(j, row, PageIndex, cellNote);
                            }
                            else if (Cell1.GetCellString(j, row, PageIndex) != "*")
                            {
                                //对于行列表公式的处理
                                string s = Cell1.GetFormula(j, row, PageIndex);
                                // Cells that are neither mapped nor "*" are blanked unless they
                                // carry a formula, so template text does not repeat in every data
                                // row.
                                if (util.StringIsEmpty(s))
                                {
                                    Cell1.SetCellString(j, row, PageIndex, "");
                                }
                            }
                        }
                    }
                }
                // The template row is deleted before the header row. Deleting the header first
                // would shift the template row up and the wrong row would go.
                Cell1.DeleteRow(startRow + resultList.Count, 1, PageIndex);//删除行列表模板行
                Cell1.DeleteRow(startRow, 1, PageIndex);//删除表头行
                #endregion
            }

        }


        #region 创建报表
        /// <summary>
        /// Loads a template workbook into the control, binds the formula module and the shared
        /// engine to it, and records its code as the global report code used by later SetCellValue
        /// calls.
        /// </summary>
        public void CreateReport(FTBusModalReport Report)
        {
            this.Text = Report.CRepName;

            // Replaces whatever the control held with the blob stored on the report.
            Cell1.ReadFromBuffer(Report.CReportBlob);
            telnozoFormula.InitReport(Report.CRepCode);
            telnozoExpr.ExpressionEngine.FCell = Cell1;
            ApplicationConfig.RepCode = Report.CRepCode;

            // Row and column labels are hidden on every sheet, not only the current one.
            int count = Cell1.GetTotalSheets();
            for (int i = 0; i < count; i++)
            {
                Cell1.ShowSideLabel(0, i);
                Cell1.ShowTopLabel(0, i);
            }
            Cell1.ShowPageBreak(0);
            Cell1.WorkbookReadonly = true;
            // The recalculation button is hidden after every load, so btnCalu_ItemClick cannot be
            // reached from the toolbar.
            btnCalu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
        #endregion

        #region 计算报表
        #region private void CaluReportByFormula(IList FormulaList)
        /// <summary>
        /// 按公式计算报表
        /// </summary>
        /// <param name="FormulaList">计算公式列表</param>
        private void CaluReportByFormula(IList FormulaList)
        {
            // Evaluates each formula in the list and writes its result into the sheet. It also
            // applies each formula's visibility expression and hint. The progress bar moves once
            // per formula that does not fail.
            ProgressForm.ShowProgress("系统正在计算" + m_report.CRepName + "，请稍候...", true);
            FTBusModalReportFormula rf = null;
            try
            {
                for (int Count = 0; Count < FormulaList.Count; Count++)
                {
                    try
                    {
                        // The global page number is set before evaluation, so the engine and any
                        // code reading ApplicationConfig see the page of the formula being
                        // evaluated.
                        rf = (FTBusModalReportFormula)FormulaList[Count];
                        ApplicationConfig.PageNumber = rf.IPageNumber;

                        if (!util.StringIsEmpty(rf.CFormula))
                        {
                            // Column -1 marks a row-list formula: CreateActiveRow expands its
                            // header and template rows instead of writing one cell.
                            if (rf.ICol == -1)
                            {
                                //公式主行
                                CreateActiveRow(rf, Cell1);
                            }
                            else
                            {
                                telnozoExpr.ExpressionEngine.Expression = rf.CFormula;
                                object val = telnozoExpr.ExpressionEngine.Result;
                                // Doubles and ints are written as numbers, and strings as text.
                                // Any other result, null included, writes nothing and registers
                                // nothing.
                                if (val is double)
                                {
                                    Cell1.D(rf.ICol, rf.IRow, rf.IPageNumber, util.StrToDouble(val));//向报表中赋值
                                    telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, rf.IPageNumber, rf.IRow, rf.ICol, val.ToString());
                                }
                                else if (val is int)
                                {
                                    Cell1.D(rf.ICol, rf.IRow, rf.IPageNumber, util.StrToDouble(val));
                                    telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, rf.IPageNumber, rf.IRow, rf.ICol, val.ToString());
                                }
                                else if (val is string)
                                {
                                    Cell1.S(rf.ICol, rf.IRow, rf.IPageNumber, val.ToString());
                                    telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, rf.IPageNumber, rf.IRow, rf.ICol, val.ToString());
                                }
                            }
                        }

                        // Evaluated even for row-list formulas. Any result whose text is not
                        // "true" (case-insensitive) sets input mode 5 on the target cell.
                        if (!util.StringIsEmpty(rf.CShowExpr))
                        {
                            telnozoExpr.ExpressionEngine.Expression = rf.CShowExpr;
                            object show = telnozoExpr.ExpressionEngine.Result;

                            // A null show result makes ToString throw, and the per-formula catch
                            // logs that formula.
                            if (show.ToString().ToLower() != "true")
                            {
                                Cell1.SetCellInput(rf.ICol, rf.IRow, rf.IPageNumber, 5);//不可见
                            }
                        }

                        //处理Hint
                        if (!util.StringIsEmpty(rf.CHint))
                        {
                            // For a row-list formula the hint goes onto every column of the row,
                            // from 1 to the sheet's column count.
                            if (rf.ICol == -1)
                            {
                                int cols = Cell1.GetCols(rf.IPageNumber);

                                for (int col = 1; col <= cols; col++)
                                {
                                    Cell1.SetCellTip(col, rf.IRow, rf.IPageNumber, rf.CHint);
                                }
                            }
                            else
                            {
                                Cell1.SetCellTip(rf.ICol, rf.IRow, rf.IPageNumber, rf.CHint);
                            }
                        }

                        // Example: formula 3 of 12 sets 25 percent.
                        ProgressForm.SetValue((int)((Count + 1) * 100.0 / FormulaList.Count));
                    }
                    catch (Exception exp)
                    {
                        // One failing formula is logged with its page, row, column and text, and
                        // the loop goes on with the next formula.
                        if (rf != null)
                        {
                            Logger.WriteLog("公式计算发生错误,页码:" + rf.IPageNumber.ToString() + "行:" + rf.IRow.ToString() + "列:" + rf.ICol.ToString() + "公式:" + rf.CFormula);
                        }
                        else
                        {
                            Logger.WriteLog(exp.ToString());
                        }
                    }
                }
                ProgressForm.CloseProgress();
                // Brings the form back to the front after the progress dialog closes.
                Activate();
            }
            catch (Exception exp)
            {
                ProgressForm.CloseProgress();
                Activate();
                if (rf != null)
                {

                    Logger.WriteLog("公式计算发生错误：" + rf.CFormula);

                }
                else
                {
                    Logger.WriteLog(exp.ToString());
                }
            }
        }
        #endregion


        #endregion

        #region 界面处理事件
        //页面设置
        private void btnPageSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cell1.PrintPageSetup();

        }

        //打印预览
        private void btnPrintPrivew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cell1.PrintPreview(1, Cell1.GetCurSheet());

        }

        //打印
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cell1.PrintSheet(1, Cell1.GetCurSheet());

        }


        //退出
        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void Cell1_MouseMoving(object sender, AxCELL50Lib._DCell2000Events_MouseMovingEvent e)
        {
            // Reads the input mode, the tip and the formula of the cell under the pointer on the
            // current sheet. Only the tip affects the help box.
            short inputFlag = Cell1.GetCellInput(e.col, e.row, Cell1.GetCurSheet());
            string hintText = Cell1.GetCellTip(e.col, e.row, Cell1.GetCurSheet());

            string s = Cell1.GetFormula(e.col, e.row, Cell1.GetCurSheet());

            // The box is updated only when the tip changes. An empty tip shows a placeholder text,
            // and both cases remember the new tip below.
            if (m_OldTip != hintText)
            {
                if (util.StringIsEmpty(hintText))
                {
                    txtHelp.Text = "    暂无帮助信息";
                }
                else
                {
                    txtHelp.Text = (hintText);
                }
            }
            m_OldTip = hintText;
        }

        private FTCLCellData GetCellDataID(int iPageNumber, int iRow, int iCol)
        {
            // Linear search for the record at the given page, row and column; returns null when
            // none matches.
            for (int i = 0; i < m_CellDataList.Count; i++)
            {
                FTCLCellData fSYCellData = (FTCLCellData)m_CellDataList[i];
                if (fSYCellData.IPageNumber == iPageNumber
                    && fSYCellData.IRow == iRow
                    && fSYCellData.ICol == iCol)
                {
                    return fSYCellData;
                }
            }
            return null;
        }

        /// <summary>
        /// 获得Report中公式的Index
        /// </summary>
        /// <param name="iPageNumber"></param>
        /// <param name="iRow"></param>
        /// <param name="iCol"></param>
        /// <returns></returns>
        private int GetReportFormulIndex(int iPageNumber, int iRow, int iCol)
        {
            // Position of a formula in the NoCalu list, matched by page, row and column; -1 when
            // none matches.
            for (int i = 0; i < m_report.FTBusModalReportFormulas_NoCalu.Count; i++)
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

        #region private void SaveActiveRowData()保存行列表数据
        /// <summary>
        /// 保存行列表数据
        /// </summary>
        /// <param name="PageIndex"></param>
        private void SaveActiveRowData(int PageIndex)
        {
            // Inserts one FT_CL_CellData row for every noted cell in the noted rows of one sheet.
            // The caller has already deleted this report's stored cells for the period.
            string cfsqlfront = "insert into FT_CL_CellData(cRepCode,cYear,cPeriod,iPageNumber,iRow,iCol,cFlag,cValue,iEnpInfoID) values('";
            string cfsqlend;
            string sql;
            // The original page number is kept for the stored record, while PageIndex is changed
            // below to the sheet that holds that page now.
            int signPageIndex = PageIndex;
            // DeleteReportPage removed sheets 2 and 4. Original page 3 now sits at sheet 2, and
            // pages 5 and up sit two sheets lower: page 10 is read from sheet 8.
            if (PageIndex == 3) { PageIndex = 2; }
            else if (PageIndex >= 5) { PageIndex -= 2; }

            // Scans every row and column of the sheet; the row and column counts come from the
            // control.
            int rows = Cell1.GetRows(PageIndex);
            int cols = Cell1.GetCols(PageIndex);
            for (int row = 1; row <= rows; row++)
            {
                // Only rows whose first cell carries a note are saved. That note is stored as
                // cFlag for every cell of the row.
                string flag = Cell1.GetCellNote(1, row, PageIndex);
                if (util.StringIsEmpty(flag))
                {
                    continue;
                }

                for (int col = 1; col <= cols; col++)
                {
                    // Inside such a row, only cells with their own note are saved. CreateActiveRow
                    // gives notes to the cells it filled.
                    string note = Cell1.GetCellNote(col, row, PageIndex);
                    if (util.StringIsEmpty(note))
                    {
                        continue;
                    }

                    string cellvalue = "";
                    int cellnumtype = Cell1.GetCellNumType(col, row, PageIndex);

                    Object objValue;
                    // Number types 5, 1 and 2 are read as doubles; every other type is read as the
                    // displayed text.
                    if (cellnumtype == 5 || cellnumtype == 1 || cellnumtype == 2)
                    {
                        objValue = Cell1.GetCellDouble(col, row, PageIndex);
                        if (objValue == null)
                        {
                            cellvalue = "0.00";
                        }
                        else
                        {
                            cellvalue = objValue.ToString();
                        }
                    }
                    else
                    {
                        cellvalue = Cell1.GetCellString(col, row, PageIndex);
                    }

                    // An empty numeric cell of type 1 is stored as "0.00" rather than an empty
                    // value.
                    if (util.StringIsEmpty(cellvalue) && Cell1.GetCellNumType(col, row, PageIndex) == 1)
                    {
                        cellvalue = "0.00";
                    }

                    // Values follow the column order of the insert: report code, year, period,
                    // original page, row, column, flag, value and enterprise id. Flag and value
                    // are quote-escaped.
                    cfsqlend = m_RepCode + "','" + ApplicationConfig.AccYear
                        + "','" + ApplicationConfig.AccPeriod
                        + "'," + signPageIndex.ToString() + "," + row.ToString()
                        + "," + col.ToString() + ",'" + SqlText(flag)
                        + "','" + SqlText(cellvalue) + "'"
                        + "," + ApplicationConfig.EnpInfoID.ToString() + ")";

                    sql = cfsqlfront + cfsqlend;

                    Connection.ExecuteNonQuery(sql);
                }
            }
        }
        #endregion

        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Progress dialog opened here; the finally block closes it on every path, including
            // the error return.
            ProgressForm.ShowProgress("系统正在保存报表数据，请稍侯...", true);

            try
            {
                string sql;
                // Transaction opened on the shared connection. Commit or Rollback below ends it.
                IDbTransaction tran = Connection.BeginTransaction();
                try
                {
                    // 删除原有数据
                    sql = "delete  from FT_CL_CellData where cRepCode = '" + m_RepCode
                        + "' and cYear = '" + ApplicationConfig.AccYear + "' and cPeriod = '"
                        + ApplicationConfig.AccPeriod + "' and iEnpInfoID =" + ApplicationConfig.EnpInfoID;
                    // Order of the save: this report's stored cells for the period and enterprise
                    // are removed, the workbook blob is saved, the row-list pages 5, 6, 7, 10 and
                    // 11 are saved, and then each cell in the Save formula list is saved.
                    Connection.ExecuteNonQuery(sql);

                    // 先保存报表
                    SaveReportToFT_RD_Report(tran);

                    // 保存行列表数据
                    SaveActiveRowData(5);
                    SaveActiveRowData(6);
                    SaveActiveRowData(7);
                    SaveActiveRowData(10);
                    SaveActiveRowData(11);
                    // 再保存数据
                    string cfsqlfront = "insert into FT_CL_CellData(cRepCode,cYear,cPeriod,iPageNumber,iRow,iCol,cFlag,cValue,iEnpInfoID) values('";
                    string cfsqlend;
                    // One insert per formula in the Save list; the progress bar shows the share of
                    // this list done.
                    for (int count = 0; count < m_report.FTBusModalReportFormulas_Save.Count;  count++)
                    {
                        FTBusModalReportFormula rf = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[count];
                        int iPage = rf.IPageNumber;
                        // Same page-to-sheet mapping as in SaveActiveRowData. The stored record
                        // keeps the original page number.
                        if( iPage == 3 ) { iPage = 2; }
                        else if (iPage >= 5) { iPage -= 2; }

                        // The flag is the note on the row's first cell with every "ADD" removed
                        // from it.
                        string flag = Cell1.GetCellNote(1, rf.IRow, iPage);
                        flag = flag.Replace("ADD","");
                        string cellvalue = "";
                        int cellnumtype = Cell1.GetCellNumType(rf.ICol, rf.IRow, iPage);

                        Object objValue;
                        if (cellnumtype == 5 || cellnumtype == 1 || cellnumtype == 2)
                        {
                            objValue = Cell1.GetCellDouble(rf.ICol, rf.IRow, iPage);
                            if (objValue == null)
                            {
                                cellvalue = "0.00";
                            }
                            else
                            {
                                cellvalue = objValue.ToString();
                            }
                        }
                        else
                        {
                            cellvalue = Cell1.GetCellString(rf.ICol, rf.IRow, iPage);
                        }

                        if (util.StringIsEmpty(cellvalue) && Cell1.GetCellNumType(rf.ICol, rf.IRow, iPage) == 1)
                        {
                            cellvalue = "0.00";
                        }

                        cfsqlend = m_RepCode + "','" + ApplicationConfig.AccYear
                            + "','" + ApplicationConfig.AccPeriod
                            + "'," + rf.IPageNumber.ToString() + "," + rf.IRow.ToString()
                            + "," + rf.ICol.ToString() + ",'" + SqlText(flag)
                            + "','" + SqlText(cellvalue) + "'"
                            + "," + ApplicationConfig.EnpInfoID.ToString() + ")";

                        sql = cfsqlfront + cfsqlend;

                        Connection.ExecuteNonQuery(sql);
                        ProgressForm.SetValue((int)((count + 1) * 100.0 / m_report.FTBusModalReportFormulas_Save.Count));
                    }
                    // Commit happens only after every statement above has succeeded. Any exception
                    // goes to the catch, which rolls back.
                    tran.Commit();
                    // Reloads the stored cells, which is what GetCellDataID searches.
                    m_CellDataList = FTCLCellData.FindAll(ApplicationConfig.AccYear,
                        ApplicationConfig.AccPeriod, m_RepCode);

                    LogService.WriteLog(LogType.General, "企业所得税：保存指标录入生成的申报表");

                    // Marks the report as built. The next time the parameterised constructor runs,
                    // it asks whether to regenerate.
                    bizserv.SetEnterPTaxBuilded(1);
                    uiModified = false;
                }
                catch (Exception exp)
                {
                    // Rolls back, logs, shows the save-error message and returns; uiModified stays
                    // true, so closing still asks to save.
                    tran.Rollback();
                    Logger.WriteLog(exp.ToString());
                    util.ShowErrorMessage(Constant.ReportSaveError);
                    return;
                }
            }
            finally
            {
                ProgressForm.CloseProgress();
            }
        }
        #endregion

        private void picHelp_Click(object sender, EventArgs e)
        {
            if (m_IsOpen)
            {
                // Collapsed height 23 leaves only the title strip. Expanded height 110 shows the
                // help text, and the icon switches between open and close.
                pnlBottom.Height = 23;
                picHelp.Image = global::CICReport.Properties.Resources.OpenHelp;
                m_IsOpen = false;
                return;
            }
            pnlBottom.Height = 110;
            picHelp.Image = global::CICReport.Properties.Resources.CloseHelp;
            m_IsOpen = true;
        }

        private void Cell1_MouseDClick(object sender, AxCELL50Lib._DCell2000Events_MouseDClickEvent e)
        {
            // The input mode read here is not used; the hint is shown for any double-clicked cell.
            Cell1.GetCellInput(e.col, e.row, Cell1.GetCurSheet());
            toolTipController1.ShowHint("该单元格只读，不能录入！");
        }

        #region private void SaveReportToFT_RD_Report(IDbTransaction tran)
        /// <summary>
        /// Replaces the stored workbook blob for this report, year and period. The insert joins the
        /// caller's transaction through the command for the matching database type.
        /// </summary>
        private void SaveReportToFT_RD_Report(IDbTransaction tran)
        {
            //删除存储记录
            string sql = "delete from FT_RD_Report where cRepCode = '" + m_RepCode + "' and cYear = '" + ApplicationConfig.AccYear
                + "' and cPeriod = '" + ApplicationConfig.AccPeriod + "'";

            // Removes the earlier blob for the same report, year and period before the new insert.
            Connection.ExecuteNonQuery(sql);
            //开始存储报表

            object blob = null;
            // SaveToBuffer hands back the workbook as a byte array through the ref argument.
            Cell1.SaveToBuffer(ref blob);
            byte[] blobByte = (byte[])blob;

            string cfsqlend = "insert into FT_RD_Report(cRepCode,cRepName, cYear,cPeriod, cReportBlob) "
                + " values(@cRepCode,@cRepName, @cYear, @cPeriod,@cReportBlob ) ";
            // Only these three database types have an insert branch. Any other type runs the
            // delete and inserts nothing.
            if (ApplicationConfig.DatabaseType == ConnectionType.ACCESS)
            {
                System.Data.OleDb.OleDbConnection cn =
                    (System.Data.OleDb.OleDbConnection)Connection.IConnection;

                System.Data.OleDb.OleDbCommand cmd =
                    new System.Data.OleDb.OleDbCommand(cfsqlend, cn);

                // The command must carry the caller's transaction so that Commit or Rollback in
                // btnSave includes this insert.
                cmd.Transaction = (System.Data.OleDb.OleDbTransaction)tran;

                // OleDb binds parameters by position, not by name, so they are added in the same
                // order as the placeholders in the statement.
                System.Data.OleDb.OleDbParameter dp =
                    new System.Data.OleDb.OleDbParameter();
                dp.ParameterName = "cRepCode";
                dp.OleDbType = System.Data.OleDb.OleDbType.VarChar;
                dp.Value = m_report.CRepCode;
                cmd.Parameters.Add(dp);

                dp = new System.Data.OleDb.OleDbParameter();
                dp.ParameterName = "cRepName";
                dp.OleDbType = System.Data.OleDb.OleDbType.VarChar;
                dp.Value = m_report.CRepName;
                cmd.Parameters.Add(dp);

                System.Data.OleDb.OleDbParameter yearParam =
                    new System.Data.OleDb.OleDbParameter();
                yearParam.ParameterName = "cYear";
                yearParam.OleDbType = System.Data.OleDb.OleDbType.VarChar;
                yearParam.Value = ApplicationConfig.AccYear;
                cmd.Parameters.Add(yearParam);

                System.Data.OleDb.OleDbParameter periodParam =
                    new System.Data.OleDb.OleDbParameter();
                periodParam.ParameterName = "cPeriod";
                periodParam.OleDbType = System.Data.OleDb.OleDbType.VarChar;
                periodParam.Value = ApplicationConfig.AccPeriod;
                cmd.Parameters.Add(periodParam);


                System.Data.OleDb.OleDbParameter cReportBlob =
                    new System.Data.OleDb.OleDbParameter();
                cReportBlob.ParameterName = "cReportBlob";
                cReportBlob.OleDbType = System.Data.OleDb.OleDbType.Binary;
                cReportBlob.Value = blobByte;
                cmd.Parameters.Add(cReportBlob);

                cmd.ExecuteNonQuery();
            }
            else if (ApplicationConfig.DatabaseType == ConnectionType.SqlServer)
            {
                // SQL Server variant of the same insert; parameters here are bound by name, and
                // the blob goes in as binary.
                System.Data.SqlClient.SqlConnection cn =
                    (System.Data.SqlClient.SqlConnection)Connection.IConnection;

                System.Data.SqlClient.SqlCommand cmd =
                    new System.Data.SqlClient.SqlCommand(cfsqlend, cn);

                cmd.Transaction = (System.Data.SqlClient.SqlTransaction)tran;

                System.Data.SqlClient.SqlParameter dp =
                    new System.Data.SqlClient.SqlParameter();
                dp.ParameterName = "cRepCode";
                dp.SqlDbType = System.Data.SqlDbType.VarChar;
                dp.Value = m_report.CRepCode;
                cmd.Parameters.Add(dp);

                dp = new System.Data.SqlClient.SqlParameter();
                dp.ParameterName = "cRepName";
                dp.SqlDbType = System.Data.SqlDbType.VarChar;
                dp.Value = m_report.CRepName;
                cmd.Parameters.Add(dp);

                System.Data.SqlClient.SqlParameter yearParam =
                    new System.Data.SqlClient.SqlParameter();
                yearParam.ParameterName = "cYear";
                yearParam.SqlDbType = System.Data.SqlDbType.VarChar;
                yearParam.Value = ApplicationConfig.AccYear;
                cmd.Parameters.Add(yearParam);

                System.Data.SqlClient.SqlParameter periodParam =
                    new System.Data.SqlClient.SqlParameter();
                periodParam.ParameterName = "cPeriod";
                periodParam.SqlDbType = System.Data.SqlDbType.VarChar;
                periodParam.Value = ApplicationConfig.AccPeriod;
                cmd.Parameters.Add(periodParam);


                System.Data.SqlClient.SqlParameter cReportBlob =
                    new System.Data.SqlClient.SqlParameter();
                cReportBlob.ParameterName = "cReportBlob";
                cReportBlob.SqlDbType = System.Data.SqlDbType.Binary;
                cReportBlob.Value = blobByte;
                cmd.Parameters.Add(cReportBlob);

                cmd.ExecuteNonQuery();
            }
            else if (ApplicationConfig.DatabaseType == ConnectionType.GARVODOR)
            {
                // The program's own database (010 DataProviderService): the same insert through its command.
                IDbCommand cmd = Connection.IConnection.CreateCommand();
                cmd.CommandText = cfsqlend;
                cmd.Transaction = tran;
                // values and names are parallel arrays: the parameter at each index gets the value
                // at the same index.
                object[] values = { m_report.CRepCode, m_report.CRepName, ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, blobByte };
                string[] names = { "@cRepCode", "@cRepName", "@cYear", "@cPeriod", "@cReportBlob" };
                for (int i = 0; i < names.Length; i++)
                {
                    IDbDataParameter dp = cmd.CreateParameter();
                    dp.ParameterName = names[i];
                    dp.Value = values[i];
                    cmd.Parameters.Add(dp);
                }
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        /// <summary>
        /// 获取企业所得税归属日期
        /// </summary>
        /// <param name="hsbz">汇算标志，0表示非汇算，1表示汇算</param>
        /// <returns></returns>
        public static DateTime GetCICTaxBelongDate(int hsbz)
        {
            // Returns the first day of the month that the tax period belongs to, based on the
            // declaration year and month.
            DateTime nowrq = new DateTime();
            if (hsbz == 0)
            {
                // Declaration cycle for item "04" in the current declaration year and month. Both
                // are parsed as base-10 integers.
                DeclarationCycleType type = TaxInfo.GetDeclarationCycle("04", Convert.ToInt32(SysInfo.DeclarationYear), Convert.ToInt32(SysInfo.DeclarationMonth, 10));
                if (type == DeclarationCycleType.ByMonth)
                {
                    nowrq = new DateTime(Convert.ToInt32(SysInfo.DeclarationYear), Convert.ToInt32(SysInfo.DeclarationMonth), 1);
                }
                else if (type == DeclarationCycleType.ByQuarter)
                {
                    nowrq = new DateTime(Convert.ToInt32(SysInfo.DeclarationYear), Convert.ToInt32(SysInfo.DeclarationMonth), 1);
                }
                else if (type == DeclarationCycleType.ByYear)
                {
                    // A yearly cycle uses December 1 of the declaration year, so after the shift
                    // below it returns November 1.
                    nowrq = new DateTime(Convert.ToInt32(SysInfo.DeclarationYear), 12, 1);
                }
                // The period always ends one month before the chosen month. For a monthly or
                // quarterly cycle, declaration month 1 gives December of the previous year.
                nowrq = nowrq.AddMonths(-1);
            }
            else
            {
                // Settlement mode: same month number in the previous year, with no one-month
                // shift.
                nowrq = new DateTime(Convert.ToInt32(SysInfo.DeclarationYear) - 1, Convert.ToInt32(SysInfo.DeclarationMonth), 1);
            }

            return nowrq;
        }

		/// <summary>
		/// 判断是否允许所得税申报
		/// </summary>
		/// <param name="msgCode">不允许申报时的提示信息</param>
		/// <returns></returns>
		public static bool IsAllowCICTax_SB(out string msgCode)
		{
            // Returns true when declaring may go ahead. On refusal it returns false and puts a
            // message code into msgCode. msgCode is empty whenever the result is true.
            bool blValue = true;
            bool blCWZB = false;
            bool blSDSSB = false;
            

            DateTime curDate;
            string strSQL;

            DataProviderService service = BaseClasses.Singleton<DataProviderService>.Instance;

            msgCode = "";

            if (EnterpriseInfo.QYSDS_KJZD == 4 || EnterpriseInfo.QYSDS_KJZD == 5)
            {
                //如果会计制度是自定义会计制度或事业单位单会计制度，则不进行申报
                return blValue;
            }

            // This enterprise type skips every check below and may always declare.
            if (EnterpriseInfo.ZFZJGLX == 1)
            {
                return blValue;
            }

            // Previous-period date for a prepaid declaration; its year and its two-digit month
            // select the stored cells.
            curDate = GetCICTaxBelongDate(0);

            // Counts stored cells of the three listed report codes for that period and enterprise.
            // A nonzero count means that period's report was saved.
            strSQL = string.Format("select count(*) from FT_CL_CellData where (cRepCode='21001398' or cRepCode='21001399'or cRepCode='21001397')"
                +" and cYear='{0}' and cPeriod='{1}' and iEnpInfoID={2}"
                , curDate.Year
                , curDate.Month.ToString("D2")
                , EnterpriseInfo.NSRDZDAH.ToString());
            if ((int)service.GetScalar(strSQL) != 0)
            {
                blCWZB = true;
            }

            // A saved period report without the financial check for kind 0 blocks the declaration
            // with message code 1060044.
            if (blCWZB && !BaseClasses.Singleton<FullBizStatusService>.Instance.IsFinancialAudit(0))
            {
                blValue = false;
                msgCode = "1060044";
                return blValue;
            }


            //判断基本报表
            curDate = GetCICTaxBelongDate(1);

            // Collection mode 4 checks the annual report differently from the other modes. In
            // settlement, when CZZS_HS is 1, only the service's audit status counts.
            if (EnterpriseInfo.QYSDS_ZSFS == 4)
            {
                //查账征收
                if (EnterpriseInfo.QYSDS_CZZS_HS == 1)
                {
                    //汇算清缴，查账征收

                    if (BaseClasses.Singleton<FullBizStatusService>.Instance.GetIsAudit())
                    {
                        blSDSSB = true;
                    }
                }
                else
                {
                    // Otherwise a stored cell of report 21001301 anywhere in the previous year
                    // counts as a filed annual report.
                    strSQL = string.Format("select count(*) from FT_CL_CellData where cRepCode='21001301'"
                                            + " and cYear='{0}'  and iEnpInfoID={1}"
                                            , curDate.Year
                                            , EnterpriseInfo.NSRDZDAH.ToString());
                    if ((int)service.GetScalar(strSQL) != 0)
                    {
                        blSDSSB = true;
                    }
                }
            }
            else
            {
                //定期定额
                strSQL = string.Format("select count(*) from FT_CL_CellData where cRepCode='21001302'"
                            + " and cYear='{0}'  and iEnpInfoID={1}"
                            , curDate.Year
                            , EnterpriseInfo.NSRDZDAH.ToString());
                // Any other collection mode looks for report 21001302 in the previous year
                // instead.
                if ((int)service.GetScalar(strSQL) != 0)
                {
                    blSDSSB = true;
                }
            }

            // A filed annual report without the financial check for kind 1 blocks the declaration,
            // unless the approval process for "03" returns false.
            if (blSDSSB && !BaseClasses.Singleton<FullBizStatusService>.Instance.IsFinancialAudit(1))
            {
                PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService bizService = BaseClasses.Singleton<FullBizStatusService>.Instance;

                // A false answer from the approval process lets the declaration go ahead.
                if(!bizService.ApproveFinanceProcess("03"))
                    return true;
                blValue = false;
                msgCode = "1060045";
                return blValue;
            }
            return blValue;
        }
		//检查数据合法性
		/// <summary>
		/// 
		/// </summary>
		/// <param name="cell"></param>
		/// <param name="row"></param>
		/// <param name="col"></param>
		/// <returns></returns>
		public static bool ValidateNumeric(AxCELL50Lib.AxCell cell,  ref int row, ref int col)
		{
			// Scans sheet 0 for the first numeric input or formula cell whose text is not a plain
			// number. It reports that cell through row and col and returns false. On success it
			// returns true and leaves row and col unchanged.
			bool valid = true;
			// Accepts an optional sign, digits and an optional fraction with digits. "-12.50"
			// passes, while "1,000", ".5" and "1e3" fail.
			System.Text.RegularExpressions.Regex reg =
				new System.Text.RegularExpressions.Regex(@"^(-|\+)?\d+(\.\d+)?$");

			// Rows before 5 are never checked.
			int minrow = 5;
			int maxrow = cell.GetRows(0);
			int maxcol = cell.GetCols(0);

			for (int i = minrow; i <= maxrow; i++)
			{
				for (int j = 1; j <= maxcol; j++)
				{
					string val = "";
					int cellinputcate = cell.GetCellInput(j, i, 0);
					int cellnumtype = cell.GetCellNumType(j, i, 0);
					bool canSave = false;

					Int32 L = 0;
					Int32 T = 0;
					Int32 R = 0;
					Int32 B = 0;
					// Merge range of the cell. Cells inside a merged block are checked only at its
					// top-left corner, so a merged value is tested once.
					int f = cell.GetMergeRange(j, i, ref L, ref T, ref R, ref B);

					// The cell is checked when GetMergeRange returns 0 or when it is the block's
					// top-left corner.
					if (f == 0 || (j == L && i == T))
					{
						// Input mode 5 with number type 1 is checked only when it holds a formula.
						// Input mode 2 with number type 1 is always checked.
						if (cellinputcate == 5 && cellnumtype == 1)
						{
							string formula = cell.GetFormula(j, i, 0);
							if (!util.StringIsEmpty(formula))
								canSave = true;
						}
						else if (cellinputcate == 2 && cellnumtype == 1)
						{
							canSave = true;
						}
					}

					if (canSave)
					{
						val = cell.GetCellString(j, i, 0);

						// An empty cell counts as "0.00" and so passes.
						if (util.StringIsEmpty(val))
							val = "0.00";

						//检查数据合法性
						if (!reg.IsMatch(val))
						{
							// The first failing cell ends the scan, so only that one position is
							// reported.
							row = i;
							col = j;
							valid = false;
							return valid;
						}
					}
				}
			}
			return valid;
		}

		#region 窗体自动生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Standard designer dispose: managed components are released only when disposing is
			// true, and the base form always disposes.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCalu = new DevExpress.XtraBars.BarLargeButtonItem();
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
            this.splHelp = new System.Windows.Forms.Splitter();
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
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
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
            this.btnCalu});
            this.barManager1.MaxItemId = 10;
            // 
            // bar1
            // 
            this.bar1.BarName = "工具栏";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCalu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExportToExcel, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrior, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPageSet, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrintPrivew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDeclare, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "工具栏";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 0;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnCalu
            // 
            this.btnCalu.Caption = "重算";
            this.btnCalu.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnCalu.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCalu.Glyph")));
            this.btnCalu.Id = 9;
            this.btnCalu.Name = "btnCalu";
            this.btnCalu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCalu_ItemClick);
            // 
            // btnExportToExcel
            // 
            this.btnExportToExcel.Caption = "导出";
            this.btnExportToExcel.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnExportToExcel.Glyph = ((System.Drawing.Image)(resources.GetObject("btnExportToExcel.Glyph")));
            this.btnExportToExcel.Id = 6;
            this.btnExportToExcel.Name = "btnExportToExcel";
            this.btnExportToExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportToExcel_ItemClick_1);
            // 
            // btnPrior
            // 
            this.btnPrior.Caption = "上一页";
            this.btnPrior.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnPrior.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrior.Glyph")));
            this.btnPrior.Id = 7;
            this.btnPrior.Name = "btnPrior";
            this.btnPrior.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrior_ItemClick);
            // 
            // btnNext
            // 
            this.btnNext.Caption = "下一页";
            this.btnNext.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnNext.Glyph = ((System.Drawing.Image)(resources.GetObject("btnNext.Glyph")));
            this.btnNext.Id = 8;
            this.btnNext.Name = "btnNext";
            this.btnNext.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNext_ItemClick);
            // 
            // btnPageSet
            // 
            this.btnPageSet.Caption = "页面设置";
            this.btnPageSet.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnPageSet.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPageSet.Glyph")));
            this.btnPageSet.Id = 1;
            this.btnPageSet.Name = "btnPageSet";
            this.btnPageSet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPageSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPageSet_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "打印";
            this.btnPrint.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnPrint.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrint.Glyph")));
            this.btnPrint.Id = 3;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnPrintPrivew
            // 
            this.btnPrintPrivew.Caption = "打印预览";
            this.btnPrintPrivew.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnPrintPrivew.Glyph = ((System.Drawing.Image)(resources.GetObject("btnPrintPrivew.Glyph")));
            this.btnPrintPrivew.Id = 2;
            this.btnPrintPrivew.Name = "btnPrintPrivew";
            this.btnPrintPrivew.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnPrintPrivew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPrivew_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "退出";
            this.btnClose.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnClose.Glyph = ((System.Drawing.Image)(resources.GetObject("btnClose.Glyph")));
            this.btnClose.Id = 4;
            this.btnClose.Name = "btnClose";
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // btnDeclare
            // 
            this.btnDeclare.Caption = "申报";
            this.btnDeclare.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Bottom;
            this.btnDeclare.Glyph = ((System.Drawing.Image)(resources.GetObject("btnDeclare.Glyph")));
            this.btnDeclare.Id = 5;
            this.btnDeclare.Name = "btnDeclare";
            this.btnDeclare.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // pnlClient
            // 
            this.pnlClient.Controls.Add(this.Cell1);
            this.pnlClient.Controls.Add(this.splHelp);
            this.pnlClient.Controls.Add(this.pnlBottom);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 42);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(836, 405);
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
            this.Cell1.Size = new System.Drawing.Size(832, 373);
            this.Cell1.TabIndex = 1;
            this.Cell1.MouseMoving += new AxCELL50Lib._DCell2000Events_MouseMovingEventHandler(this.Cell1_MouseMoving);
            this.Cell1.Leave += new System.EventHandler(this.Cell1_Leave);
            this.Cell1.AllowEditSheetLabel += new AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler(this.Cell1_AllowEditSheetLabel);
            // 
            // splHelp
            // 
            this.splHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splHelp.Location = new System.Drawing.Point(2, 375);
            this.splHelp.Name = "splHelp";
            this.splHelp.Size = new System.Drawing.Size(832, 3);
            this.splHelp.TabIndex = 13;
            this.splHelp.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.txtHelp);
            this.pnlBottom.Controls.Add(this.pnlTitle);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(2, 378);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(832, 25);
            this.pnlBottom.TabIndex = 12;
            this.pnlBottom.Text = "panelControl1";
            // 
            // txtHelp
            // 
            this.txtHelp.BackColor = System.Drawing.SystemColors.Window;
            this.txtHelp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHelp.Location = new System.Drawing.Point(2, 25);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Size = new System.Drawing.Size(828, 0);
            this.txtHelp.TabIndex = 5;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = global::CICReport.Properties.Resources.HelpBg;
            this.pnlTitle.Controls.Add(this.picHelp);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(2, 2);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(828, 23);
            this.pnlTitle.TabIndex = 8;
            // 
            // picHelp
            // 
            this.picHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picHelp.Image = global::CICReport.Properties.Resources.OpenHelp;
            this.picHelp.Location = new System.Drawing.Point(0, 0);
            this.picHelp.Name = "picHelp";
            this.picHelp.Size = new System.Drawing.Size(67, 23);
            this.picHelp.TabIndex = 1;
            this.picHelp.TabStop = false;
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 50;
            // 
            // ReportForm
            // 
            this.ClientSize = new System.Drawing.Size(836, 447);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "报表";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportForm_FormClosing);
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
        #endregion

        private void btnExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cell1.ExportExcelDlg();
        }

        /// <summary>
        /// Moves one sheet back; nothing happens on the first sheet.
        /// </summary>
        private void btnPrior_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int index = Cell1.GetCurSheet();
            if (index > 0)
            {
                Cell1.SetCurSheet(index - 1);
            }
        }

        /// <summary>
        /// Moves one sheet forward; nothing happens on the last sheet.
        /// </summary>
        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int count = Cell1.GetTotalSheets();
            int index = Cell1.GetCurSheet();
            if (index < count - 1)
            {
                Cell1.SetCurSheet(index + 1);
            }
        }

        /// <summary>
        /// Recalculation repeats the intermediate variables only when the form was opened with
        /// bCaluMV. It then evaluates the NoCalu formula list and recalculates the workbook.
        /// </summary>
        private void btnCalu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            #region 重新计算报表
            if (m_CaluMV)
            {
                InitMV();
            }
            CaluReportByFormula(m_report.FTBusModalReportFormulas_NoCalu);

            this.Cell1.CalculateAll();
            #endregion
        }

        private void btnExportToExcel_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cell1.ExportExcelDlg();
        }

        /// <summary>
        /// Hides any open tooltip when focus leaves the control.
        /// </summary>
        private void Cell1_Leave(object sender, EventArgs e)
        {
            toolTipController1.HideHint();
        }

        private void ReportForm_Leave(object sender, EventArgs e)
        {
            toolTipController1.HideHint();
        }

        private void Cell1_CalcFunc(object sender, AxCELL50Lib._DCell2000Events_CalcFuncEvent e)
        {
        }

        #region 界面设置
        /// <summary>
        /// Sizes the form to fill the main work area that SysInfo reports.
        /// </summary>
        private void ReportForm_Load(object sender, EventArgs e)
        {
            System.Drawing.Rectangle rect = SysInfo.GetMainWorkArea();
            this.Top = rect.Top;
            this.Left = rect.Left;
            this.Width = rect.Width;
            this.Height = rect.Height;
        } 
        #endregion

        /// <summary>
        /// 企业所得税核定征收月度数据生成
        /// </summary>
        /// <param name="table">保存从利润和利润分配表中取的指标</param>
        /// <param name="zh_lrze"></param>
        /// <param name="sysl"></param>
        /// <param name="yjse"></param>
        /// <param name="ybtsdse"></param>
        /// <param name="bqyj">本期已缴</param>
        /// <returns></returns>
        public static bool CreateProjectCICTaxData(Hashtable table, Hashtable tbMLL,decimal bqyj,
            out decimal zh_lrze, out decimal sysl, out decimal yjse, out decimal ybtsdse)
        {
            // Takes the month before the business date and sums three stored payment cells from
            // the month before that. It fills report 21001397 on a ReportInputForm and saves it,
            // then returns the computed values. The caller's year and period are restored in
            // finally.
            string year = ApplicationConfig.AccYear;
            string peroid = ApplicationConfig.AccPeriod;
            // PtDateString gives the year in its first four characters and the month in the rest;
            // a remainder of "05" gives month 5.
            int tempyear = int.Parse(PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance.PtDateString.Substring(0, 4));
            int tempper = int.Parse(PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance.PtDateString.Substring(4));

            // Steps back one month; month 1 becomes month 12 of the previous year.
            if (tempper > 1)
            {
                tempper--;
            }
            else
            {
                tempper = 12; tempyear--;
            }
            // lastmonthdate goes one further month back, so month 4 for the form reads stored
            // cells from month 3.
            DateTime lastmonthdate = DateTime.Parse(tempyear.ToString() + "-" + tempper.ToString("00") + "-1");
            lastmonthdate=lastmonthdate.AddMonths(-1);

            // The global year and period are switched to the working month, and ReportInputForm
            // and SaveData run under them.
            ApplicationConfig.AccYear = tempyear.ToString();
            ApplicationConfig.AccPeriod = tempper.ToString("00");


            bool result = false;
            decimal qyssdse = 0;

            decimal zb1 = 0;
            decimal zb2 = 0;
            decimal qjyjse = 0;

            DateTime cdate = new DateTime(tempyear, tempper, 1);

            string strSql;

            strSql= string.Format("select cValue from FT_CL_CellData where cRepCode='21001397' and iRow=14 and iCol=7"
                 + " and cYear='{0}' and cPeriod='{1}' and iEnpInfoID={2}", lastmonthdate.Year.ToString(), lastmonthdate.Month.ToString("00"), 
                    EnterpriseInfo.NSRDZDAH.ToString());
            // Each of the three cells counts as 0 when it is missing or cannot be converted, so
            // qjyjse is the sum of whatever could be read.
            try
            {
                qjyjse = Convert.ToDecimal(BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.GetScalar(strSql));
            }
            catch
            {
                qjyjse = 0;
            }

            strSql = string.Format("select cValue from FT_CL_CellData where cRepCode='21001397' and iRow=15 and iCol=7"
                + " and cYear='{0}' and cPeriod='{1}' and iEnpInfoID={2}", lastmonthdate.Year.ToString(), lastmonthdate.Month.ToString("00"),
                            EnterpriseInfo.NSRDZDAH.ToString());
            try
            {
                qjyjse+=Convert.ToDecimal(BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.GetScalar(strSql));
            }
            catch
            {
                qjyjse += 0;
            }

            strSql = string.Format("select cValue from FT_CL_CellData where cRepCode='21001397' and iRow=13 and iCol=7"
                + " and cYear='{0}' and cPeriod='{1}' and iEnpInfoID={2}", lastmonthdate.Year.ToString(), lastmonthdate.Month.ToString("00"),
                EnterpriseInfo.NSRDZDAH.ToString());
            try
            {
                qjyjse +=Convert.ToDecimal( BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.GetScalar(strSql));
            }
            catch
            {
                qjyjse += 0;
            }

            //以上计算上期已分季度预缴企业所得税金额

            //以下计算本年度以前月份已预缴企业所得税金额

            strSql = string.Format("select cValue from FT_CL_CellData where cRepCode='21001397' and iRow=13 and iCol=7 and cYear='{0}' and cPeriod<'{1}' and iEnpInfoID={2}", cdate.Year.ToString(), cdate.Month.ToString("D2"), EnterpriseInfo.NSRDZDAH.ToString());
            DataTable dtt;
            try
            {
                dtt = BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.GetTable(strSql);
            }
            catch
            {
                dtt = null;
            }

            // In period 01 nothing from earlier periods is counted, so the paid amount starts at
            // 0.
            if (ApplicationConfig.AccPeriod == "01")
            {
                qjyjse = 0;
            }
            
            //------返回已缴金额
            yjse = qjyjse;

            ReportInputForm fm;

            //--------开始计算
            try
            {
                // Report input form for code 21001397; its sheet 0 receives the values written
                // below.
                fm = new ReportInputForm("21001397", true);
                // zb1 sums every value in table. zb2 sums only keys "B" and "J", each multiplied
                // by its rate in tbMLL, so tbMLL must hold a decimal for each of those two keys.
                foreach (object item in table.Keys)
                {
                    zb1 = zb1 + (decimal)table[item];
                    if (item.ToString() == "B")
                    {
                        zb2 = zb2 + (decimal)table[item] * (decimal)tbMLL[item];
                    }
                    if (item.ToString() == "J")
                    {
                        zb2 = zb2 + (decimal)table[item] * (decimal)tbMLL[item];
                    }
                }

                zh_lrze = zb2;
                qyssdse = zb2 * 0.25M;
                // Tax is 25 percent of zb2, capped at the paid amount minus bqyj. With zb2 1000
                // the tax is 250. With qjyjse 300 and bqyj 100, 250 exceeds 200, so 200 is
                // written. With qjyjse 400, 250 does not exceed 300, so 250 is written.
                if (qyssdse > (qjyjse-bqyj))
                {
                    qjyjse -= bqyj;
                }
                else
                {
                    qjyjse = qyssdse;
                }
                

                //-----向指标赋值，计算
                fm.Cell1.SetCellDouble(7, 8, (short)0, (double)zb1);
                // Together with row 8 above, column 7 receives total, total minus zb2, zb2 and the
                // capped payment in rows 8, 9, 10 and 14. The sheet is recalculated and saved
                // before any value is read back.
                fm.Cell1.SetCellDouble(7, 9, (short)0, (double)(zb1 - zb2)); 
                fm.Cell1.SetCellDouble(7, 10, (short)0, (double)(zb2));
                fm.Cell1.SetCellDouble(7, 14, (short)0, (double)(qjyjse));

                fm.Cell1.CalculateAll();
                fm.SaveData();

                //--------返回数据

                sysl = Convert.ToDecimal(fm.Cell1.GetCellDouble(7, 11, 0));
                // The rate comes from row 11 and the amount still due from row 15, both read after
                // recalculation.
                ybtsdse = Convert.ToDecimal(fm.Cell1.GetCellDouble(7, 15, 0));

                result = true;
            }
            catch (Exception)
            {
                // Exceptions are passed on to the caller; the finally block still restores year
                // and period.
                throw;
            }
            finally
            {
                ApplicationConfig.AccYear = year;
                ApplicationConfig.AccPeriod = peroid;
            }

            return result;
        }

        /// <summary>
        /// 取得核定征收企业上月所得额和所得税额
        /// </summary>
        /// <param name="cYear"></param>
        /// <param name="cPeriod"></param>
        /// <param name="lrze"></param>
        /// <param name="sdse"></param>
        /// <returns></returns>
        public static void GetProjectCICTaxData(string cYear, string cPeriod, out decimal lrze, out decimal sdse)
        {
            // Both cells, row 10 column 7 and row 14 column 7, must be stored for that year and
            // period, because dd[0] is read without checking whether a row was found.
            string strSql = string.Format("select * from  FT_CL_CellData where cRepCode='21001397'"
                + " and cYear='{0}' and cPeriod='{1}' and iEnpInfoID={2}", cYear, cPeriod,
                EnterpriseInfo.NSRDZDAH.ToString());
            DataSet ds = Connection.ExecuteDataSet(strSql);
            DataRow[] dd = ds.Tables[0].Select("iRow=10 and iCol=7");

            lrze = (decimal)DataPerdure.FieldDouble(dd[0], "cValue");

            dd = ds.Tables[0].Select("iRow=14 and iCol=7");
            sdse = (decimal)DataPerdure.FieldDouble(dd[0], "cValue");
        }

        /// <summary>
        /// 企业所得税汇算数据生成
        /// </summary>
        /// <returns></returns>
        public static int CreateCICTax(bool isHs,int sbcgbz)
        {
            // Builds one integration row from the previous month's stored report (prepaid) and one
            // from the previous year's annual report (settlement). It inserts only the row chosen
            // by isHs. Returns 1 on success and 0 on failure, or 2 when the chosen row could not
            // be built because no stored data was found.
            string oldyear = ApplicationConfig.AccYear;
            string oldperiod = ApplicationConfig.AccPeriod;

            int dkkc = 2;

            //设置年份,以便从月报取数据(从上月取数据)
            int tempyear = int.Parse(SysInfo.DeclarationYear);
            // The previous month is worked out from the declaration date. Declaration month 1
            // gives month 12 of the previous year.
            int tempper = int.Parse(SysInfo.DeclarationMonth);
            if (tempper > 1)
            {
                tempper--;
            }
            else
            {
                tempper = 12; tempyear--;
            }
            string queryyear = tempyear.ToString();
            string queryper = tempper.ToString("00");
            // Global year and period are switched to that month. Both finally blocks restore the
            // saved values.
            ApplicationConfig.AccYear = queryyear;
            ApplicationConfig.AccPeriod = queryper;
            try
            {

            // Quarterly unless the cycle for item "04" is monthly. A yearly cycle is also treated
            // as quarterly here.
            string sbzq = "按季预缴";
            DeclarationCycleType type = TaxInfo.GetDeclarationCycle("04", Convert.ToInt32(SysInfo.DeclarationYear), Convert.ToInt32(SysInfo.DeclarationMonth, 10));
            if (type == DeclarationCycleType.ByMonth)
            {
                sbzq = "按月预缴";
            }

            // Collection mode text from QYSDS_ZSFS; any value other than 1 to 5 keeps the default.
            string zsfs = "查帐征收";
            int iType = EnterpriseInfo.QYSDS_ZSFS;
            if (iType == 1)
            {
                zsfs = "收入总额核定应税所得率";
            }
            else if (iType == 2)
            {
                zsfs = "成本费用核定应税所得率";
            }
            else if (iType == 3)
            {
                zsfs = "核定税额";
            }
            else if (iType == 4)
            {
                zsfs = "查帐征收";
            }
            else if (iType == 5)
            {
                zsfs = "经费支出核定应税所得率";
            }

            // Prepayment method text from QYSDS_CZZS_YJ; any value other than 1 to 3 keeps the
            // default.
            string jsff="据实预缴";
            int jstype = EnterpriseInfo.QYSDS_CZZS_YJ;
            if (jstype == 1)
            {
                jsff = "据实预缴";
            }
            else if(jstype == 2)
            {
                jsff = "按上年实际分期预缴";
            }
            else if (jstype == 3)
            {
                jsff = "按其他方法预缴";
            }
            
            double yssde = 0;
            double yxksde = 0;
            double sl = 0;
            double bnynse = 0;
            double ynse = 0;
            double jmse = 0;
            string jmxzdm = "";
            string jmxzmc = "";
            string szfs = "";
            double pzyqjnse = 0;
            double sbynse = 0;

            // Report read for the prepaid row. IsXMGL takes 21001397; otherwise mode 查帐征收 takes
            // 21001399, and every other mode takes 21001398.
            string repcode="21001398";
            if (BaseClasses.Singleton<FullBizStatusService>.Instance.IsXMGL)
            {
                repcode = "21001397";
            }
            else if (zsfs =="查帐征收")
            {
                repcode = "21001399";
            }
            

            string sql = "select * from FT_CL_CellData where cYear = '" + queryyear
                +"' and cPeriod = '" + queryper+ "' and cRepCode = '" + repcode
                +"' and iEnpInfoID=" + EnterpriseInfo.NSRDZDAH;
            DataSet ds = BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(sql);

            // Serial number from the business service, stored as SBLSH in both integration rows.
            int siteId = BaseClasses.Singleton<FullBizStatusService>.Instance.ApplySerNo;

            int tempyear1=int.Parse(ApplicationConfig.AccYear);
            int tempper1=int.Parse(ApplicationConfig.AccPeriod);
            // Quarter of the working month: month 5 gives (4 / 3) + 1 = 2.
            int jd = ((tempper1 - 1) / 3) + 1;
            string sbqssj = new DateTime(tempyear1, tempper1, 1).ToString("yyyy-MM-dd");
            int tempday1 = DateTime.DaysInMonth(tempyear1, tempper1);
            string sbjzsj = new DateTime(tempyear1, tempper1, tempday1).ToString("yyyy-MM-dd");
            // Quarterly periods run from the quarter's first month to the last day of its third
            // month. Month 5 gives a span from month 4, day 1 to month 6, day 30. Monthly periods
            // cover the working month alone.
            if (sbzq == "按季预缴")
            {
                sbqssj = new DateTime(tempyear1, (jd - 1) * 3 + 1, 1).ToString("yyyy-MM-dd");
                int ttpp = (jd - 1) * 3 + 3;
                tempday1 = DateTime.DaysInMonth(tempyear1, ttpp);
                sbjzsj = new DateTime(tempyear1, (jd - 1) * 3 + 3, tempday1).ToString("yyyy-MM-dd");
            }

            //  获得各个值

            string insertsql1 = null;
            string insertsql2 = null;
            #region 预缴
            // The prepaid row is built only when the previous month has stored cells; otherwise
            // insertsql1 stays null.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (zsfs == "查帐征收")
                {
                    if (jsff == "据实预缴")
                    {
                        // Each value is taken from column 7 of the stored report and stays 0 (or
                        // empty) when the cell is missing.
                        DataRow[] drs = ds.Tables[0].Select("iRow=8 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            yssde = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        drs = ds.Tables[0].Select("iRow=10 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            bnynse = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        // Amount to deduct is row 8 minus row 10. It is raised to 0 before insert
                        // if negative.
                        yxksde = yssde - bnynse;
                        
                        drs = ds.Tables[0].Select("iRow=11 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            sl = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        drs = ds.Tables[0].Select("iRow=12 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            ynse = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        // Enterprise type 0 reads the reduction from row 14 only. Type 2 adds row
                        // 26 of column 5 to it.
                        if (EnterpriseInfo.ZFZJGLX == 0)
                        {
                            drs = ds.Tables[0].Select("iRow=14 and iCol = 7");
                            if (drs.Length > 0)
                            {
                                jmse = DataPerdure.FieldDouble(drs[0], "cValue");
                            }
                        }
                        
                        if (EnterpriseInfo.ZFZJGLX == 2)
                        {
                            drs = ds.Tables[0].Select("iRow=14 and iCol = 7");
                            if (drs.Length > 0)
                            {
                                jmse = DataPerdure.FieldDouble(drs[0], "cValue");
                            }

                            drs = ds.Tables[0].Select("iRow=26 and iCol = 5");
                            if (drs.Length > 0)
                            {
                                jmse += DataPerdure.FieldDouble(drs[0], "cValue");
                            }
                        }

                        // Row 13 is kept as text here. For enterprise type 2 it is also converted
                        // to a number in the subtraction below.
                        drs = ds.Tables[0].Select("iRow=13 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            jmxzdm = DataPerdure.FieldString(drs[0], "cValue");
                        }

                        if (EnterpriseInfo.ZFZJGLX == 0)
                        {
                            drs = ds.Tables[0].Select("iRow=15 and iCol = 7");
                            if (drs.Length > 0)
                            {
                                pzyqjnse = DataPerdure.FieldDouble(drs[0], "cValue");
                            }
                        }
                        else if (EnterpriseInfo.ZFZJGLX == 2)
                        {
                            // Type 2 computes the tax due as tax minus the row 13 amount minus the
                            // reduction: 100 - 10 - 20 gives 70.
                            pzyqjnse = ynse - Convert.ToDouble(jmxzdm) - jmse;
                        }
                        else if (EnterpriseInfo.ZFZJGLX == 1)
                        {
                            drs = ds.Tables[0].Select("iRow=28 and iCol = 5");
                            if (drs.Length > 0)
                            {
                                pzyqjnse = DataPerdure.FieldDouble(drs[0], "cValue");
                            }
                        }
                    }
                    else if (jsff == "按上年实际分期预缴")
                    {   
                        //本年度实际应纳税所得额=上年度应纳税所得额/12*已预缴月份
                        DataRow[] drs = ds.Tables[0].Select("iRow=17 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            // Last year's row 17 value divided by 12 and multiplied by the months
                            // elapsed: 120000 with month 3 gives 30000.
                            bnynse = DataPerdure.FieldDouble(drs[0], "cValue")/12*tempper;
                        }

                        drs = ds.Tables[0].Select("iRow=11 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            sl = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        //本年度实际应纳税额=上年度应纳税额/12*已预缴月份*所得率
                        drs = ds.Tables[0].Select("iRow=17 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            // The same monthly share multiplied by the rate read from row 11.
                            ynse = DataPerdure.FieldDouble(drs[0], "cValue")/12*tempper*sl;
                        }

                        drs = ds.Tables[0].Select("iRow=13 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            jmxzdm = DataPerdure.FieldString(drs[0], "cValue");
                        }

                        if (EnterpriseInfo.ZFZJGLX == 0)
                        {
                            pzyqjnse = ynse;
                        }
                        else if (EnterpriseInfo.ZFZJGLX == 2)
                        {
                            // Type 2 halves the amount read from row 20 of column 5: 800 becomes
                            // 400.
                            double bl = 0.5;//减免比例
                            drs = ds.Tables[0].Select("iRow=20 and iCol = 5");
                            if (drs.Length > 0)
                            {
                                pzyqjnse = DataPerdure.FieldDouble(drs[0], "cValue");
                            }

                            pzyqjnse = pzyqjnse * ( 1 - bl );
                        }
                        else if (EnterpriseInfo.ZFZJGLX == 1)
                        {
                            drs = ds.Tables[0].Select("iRow=28 and iCol = 5");
                            if (drs.Length > 0)
                            {
                                pzyqjnse = DataPerdure.FieldDouble(drs[0], "cValue");
                            }
                        }
                    }
                    else if (jsff == "按其他方法预缴")
                    {
                        DataRow[] drs = ds.Tables[0].Select("iRow=11 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            sl = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        drs = ds.Tables[0].Select("iRow=13 and iCol = 7");
                        if (drs.Length > 0)
                        {
                            jmxzdm = DataPerdure.FieldString(drs[0], "cValue");
                        }

                        
                        // Other methods take the amount from row 22 of column 5. Type 2 halves it
                        // and type 1 reads row 28 of column 5 instead.
                        if (EnterpriseInfo.ZFZJGLX == 0)
                        {
                            //本人填报本季度应纳税额
                            drs = ds.Tables[0].Select("iRow=22 and iCol = 5");
                            if (drs.Length > 0)
                            {
                                pzyqjnse = DataPerdure.FieldDouble(drs[0], "cValue");
                            }
                        }
                        else if (EnterpriseInfo.ZFZJGLX == 2)
                        {
                            //本季度应纳税额(申报)=本人填报本季度应纳税额*0.5
                            double bl = 0.5;//减免比例
                            //本人填报本季度应纳税额
                            drs = ds.Tables[0].Select("iRow=22 and iCol = 5");
                            if (drs.Length > 0)
                            {
                                pzyqjnse = DataPerdure.FieldDouble(drs[0], "cValue");
                            }

                            pzyqjnse = pzyqjnse * (1 - bl);
                        }
                        else if (EnterpriseInfo.ZFZJGLX == 1)
                        {
                            drs = ds.Tables[0].Select("iRow=28 and iCol = 5");
                            if (drs.Length > 0)
                            {
                                pzyqjnse = DataPerdure.FieldDouble(drs[0], "cValue");
                            }
                        }
                    }
                }
                else
                {
                    // Assessed modes read column 6. The income, deduction and base rows differ by
                    // mode, while rows 17 to 21 below are shared by every assessed mode.
                    if (zsfs == "收入总额核定应税所得率")
                    {
                        DataRow[] drs = ds.Tables[0].Select("iRow=7 and iCol = 6");
                        if (drs.Length > 0)
                        {
                            yssde = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        drs = ds.Tables[0].Select("iRow=9 and iCol = 6");
                        if (drs.Length > 0)
                        {
                            bnynse = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        yxksde = yssde - bnynse;
                    }
                    else if (zsfs == "成本费用核定应税所得率")
                    {
                        double t = 0.00;
                        DataRow[] drs = ds.Tables[0].Select("iRow=11 and iCol = 6");
                        if (drs.Length > 0)
                        {
                            t = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        drs = ds.Tables[0].Select("iRow=10 and iCol = 6");
                        if (drs.Length > 0)
                        {
                            yssde = DataPerdure.FieldDouble(drs[0], "cValue");
                            // The stored amount is turned back into gross with rate t: 80 with t
                            // 0.2 gives 100.
                            yssde = yssde / (1 - t);
                        }

                        drs = ds.Tables[0].Select("iRow=12 and iCol = 6");
                        if (drs.Length > 0)
                        {
                            bnynse = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        yxksde = yssde - bnynse;
                    }
                    else if (zsfs == "核定税额")
                    {
                        // Fixed-tax mode has no deductible amount.
                        yxksde = 0;
                    }
                    else if (zsfs == "经费支出核定应税所得率")
                    {
                        DataRow[] drs = ds.Tables[0].Select("iRow=15 and iCol = 6");
                        if (drs.Length > 0)
                        {
                            yssde = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        drs = ds.Tables[0].Select("iRow=16 and iCol = 6");
                        if (drs.Length > 0)
                        {
                            bnynse = DataPerdure.FieldDouble(drs[0], "cValue");
                        }

                        yxksde = yssde - bnynse;
                    }

                    // Rate, tax, reduction, reduction code and amount due come from rows 17, 18,
                    // 20, 19 and 21 of column 6.
                    DataRow[] dd = ds.Tables[0].Select("iRow=17 and iCol = 6");
                    if (dd.Length > 0)
                    {
                        sl = DataPerdure.FieldDouble(dd[0], "cValue");
                    }

                    dd = ds.Tables[0].Select("iRow=18 and iCol = 6");
                    if (dd.Length > 0)
                    {
                        ynse = DataPerdure.FieldDouble(dd[0], "cValue");
                    }

                    dd = ds.Tables[0].Select("iRow=20 and iCol = 6");
                    if (dd.Length > 0)
                    {
                        jmse = DataPerdure.FieldDouble(dd[0], "cValue");
                    }

                    dd = ds.Tables[0].Select("iRow=19 and iCol = 6");
                    if (dd.Length > 0)
                    {
                        jmxzdm = DataPerdure.FieldString(dd[0], "cValue");
                    }

                    dd = ds.Tables[0].Select("iRow=21 and iCol = 6");
                    if (dd.Length > 0)
                    {
                        pzyqjnse = DataPerdure.FieldDouble(dd[0], "cValue");
                    }
                }

                // Negative deductible amounts are stored as 0.
                yxksde = yxksde < 0 ? 0 : yxksde;

                // Prepaid row: BZ is '预缴' and HSBZ is '0'. Amounts are written with two decimals
                // and the rate unformatted, and the period bounds come from above.
                insertsql1 = " insert into GARVODOR_TIntegration(SZ_DM,SZMC,SM_DM,SMMC,NSRDZDAH,cYear,cPeriod,SRE,YXKCJE,JSJE,SL,SBYNSE,YNSE,JMSE,JMXZ_DM,JMXZMC,PZYQJNSE,BQSJSBSE,NSRS,WNSRS,SBNSRS,XZBZ,BZ,SDQSRQ,SDJZRQ,CreatedTime,Operator,CID,PCLSH,HSBZ,SBLSH,PTState,SBCGBZ) values('04','企业所得税','0000',"
                    + "'企业所得税'"
                    + ",'" + SysInfo.CurrentNSRDZDAH
                    + "','" + SysInfo.DeclarationYear
                    + "','" + SysInfo.DeclarationMonth
                    + "',"
                    + yssde.ToString("0.00")
                    + "," + yxksde.ToString("0.00")
                    + "," + bnynse.ToString("0.00")
                    + "," + sl + ","
                    + ynse.ToString("0.00") + ","
                    + jmse.ToString("0.00")
                    + ",'" + jmxzdm + "'"
                    + ",'" + jmxzmc + "'"
                    + ",'" + szfs + "'"
                    + "," + sbynse.ToString("0.00")
                    + "," + pzyqjnse.ToString("0.00")
                    + ",0,0,0,'Y','预缴','" + sbqssj + "','" + sbjzsj + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + SysInfo.CurrentOperator + "',"
                    + 0+ "," + BaseClasses.Singleton<PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance.PCLSH + ",'0',"+siteId+",1,"+sbcgbz+")";
            }
            #endregion

            //====明细
            string cx;
            // The annual settlement reads page 0 of report 21001401 in mode 查帐征收, and of 21001417
            // in the other modes.
            if (zsfs == "查帐征收")
            {
                cx = "cRepCode = '21001401' and iPageNumber = 0";
            }
            else
            {
                cx = "cRepCode = '21001417' and iPageNumber = 0";
            }

            //设置年份,以便从上年取数据
            tempyear = int.Parse(SysInfo.DeclarationYear) - 1;
            // Only the global year moves to the previous year; the global period stays at the
            // working month.
            queryyear = tempyear.ToString();
            ApplicationConfig.AccYear = queryyear;

            sql = "select * from FT_CL_CellData where iEnpInfoID=" + EnterpriseInfo.NSRDZDAH
                +" and cYear = '" + queryyear + "' and " + cx;
            ds = BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.QueryData(sql);

            tempyear1=int.Parse(ApplicationConfig.AccYear);
            tempper1=int.Parse(ApplicationConfig.AccPeriod);
            jd = ((tempper1 - 1) / 3) + 1;
            // The settlement row always spans the whole previous year, from January 1 to December
            // 31.
            sbqssj = new DateTime(tempyear1, 1, 1).ToString("yyyy-MM-dd");
            sbjzsj = new DateTime(tempyear1,12, 31).ToString("yyyy-MM-dd");

            // Every figure is reset, so nothing from the prepaid row carries over into the
            // settlement row.
            yssde = 0;
            yxksde = 0;
            sl = 0;
            bnynse = 0;
            ynse = 0;
            jmse = 0;
            jmxzdm = "";
            jmxzmc = "";
            szfs = "";
            pzyqjnse = 0;
            sbynse = 0;

            repcode="21001417";
            string excludeXzdm = "";

            if (ds.Tables[0].Rows.Count > 0)
            {
                if (zsfs == "查帐征收")
                {
                    DataRow[] dd = ds.Tables[0].Select("(iRow=6 or iRow=16)and iCol = 7");
                    // Income is rows 6 and 16 added together, and only when both cells are
                    // present.
                    if (dd.Length == 2)
                    {
                        yssde = DataPerdure.FieldDouble(dd[0], "cValue") + DataPerdure.FieldDouble(dd[1], "cValue");
                    }

                    dd = ds.Tables[0].Select("(iRow=32 or iRow=36 or iRow=37) and iCol = 7", "iRow");
                    if (dd.Length == 3)
                    {
                        // Rows are sorted by iRow, so the expression is row 32 plus row 36 minus
                        // row 37, divided by 0.25. With 100, 20 and 30 this gives 90 / 0.25 = 360.
                        bnynse = (DataPerdure.FieldDouble(dd[0], "cValue")+DataPerdure.FieldDouble(dd[1], "cValue") - DataPerdure.FieldDouble(dd[2], "cValue"))/0.25;
                    }
                    
                    yxksde = yssde - bnynse;

                    sl = 0.25;
                    // Tax at the fixed 25 percent rate, which gives back the row sum: 360 * 0.25 =
                    // 90.
                    ynse = bnynse * 0.25;

                    // Reduction entries of the year whose cXZCode is set and not '0'. Positive
                    // values build the '|'-joined jmxzdm, and codes with zero or negative values
                    // are collected as excluded.
                    string sqlA = "SELECT cTaxInfoValue,cXZCode  FROM FT_TaxInfo_TaxInfo WHERE cTaxInfoCode LIKE '13998038%' AND cYear='" + queryyear + "' AND cXZCode IS NOT NULL AND cXZCode<>'' AND cXZCode<>'0' order by iTaxInfoID";
                    IDataReader dr;
                    dr = BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.GetDataReader(sqlA);
                    while (dr.Read())
                    {
                        string strSlj;
                        // A value that GetString cannot read skips the entry entirely.
                        try
                        {
                            strSlj = dr.GetString(0);
                        }
                        catch
                        {
                            continue;
                        }

                        if (strSlj != "")
                        {
                            // decimal.Parse runs on every non-empty value and throws on text that
                            // is not a number.
                            decimal w = decimal.Parse(strSlj);
                            if (w > 0)
                            {
                                jmxzdm = jmxzdm + dr.GetString(0) + "|";
                            }
                            else
                            {
                                excludeXzdm += dr.GetString(1);
                            }
                        }
                    }
                    dr.Close();
                    // Removes the trailing separator: "5|8|" becomes "5|8".
                    jmxzdm = jmxzdm.TrimEnd('|');

                    dd = ds.Tables[0].Select("iRow=39 and iCol = 7");
                    if (dd.Length == 1)
                    {
                        jmse = DataPerdure.FieldDouble(dd[0], "cValue");
                    }

                    dd = ds.Tables[0].Select("iRow=45 and iCol = 7");
                    if (dd.Length == 1)
                    {
                        pzyqjnse = DataPerdure.FieldDouble(dd[0], "cValue");
                        // A negative amount due below -0.00001 is stored as 0.
                        if (pzyqjnse < -0.00001)
                        {
                            pzyqjnse = 0;
                        }
                    }
                }
                else
                {
                    // Assessed modes: bl is the rate read from the annual report, and it links
                    // gross income to taxable income.
                    double bl = 0;//所得率
                    if (zsfs == "收入总额核定应税所得率")
                    {
                        DataRow[] dd = ds.Tables[0].Select("iRow=7 and iCol = 6");
                        if (dd.Length == 1)
                        {
                            yssde = DataPerdure.FieldDouble(dd[0], "cValue");
                        }

                        dd = ds.Tables[0].Select("iRow=8 and iCol = 6");
                        if (dd.Length == 1)
                        {
                            bl = DataPerdure.FieldDouble(dd[0], "cValue");
                        }

                        // Taxable part is income times (1 - bl): 1000 with bl 0.1 gives 900.
                        yxksde = yssde * (1-bl);

                        dd = ds.Tables[0].Select("iRow=9 and iCol = 6");
                        if (dd.Length == 1)
                        {
                            bnynse = DataPerdure.FieldDouble(dd[0], "cValue");
                        }
                    }
                    else if (zsfs == "成本费用核定应税所得率")
                    {
                        DataRow[] dd = ds.Tables[0].Select("iRow=11 and iCol = 6");
                        if (dd.Length == 1)
                        {
                            bl = DataPerdure.FieldDouble(dd[0], "cValue");
                        }

                        dd = ds.Tables[0].Select("iRow=10 and iCol = 6");
                        if (dd.Length == 1)
                        {
                            yxksde = DataPerdure.FieldDouble(dd[0], "cValue");
                            // Gross is rebuilt from the taxable amount: 900 with bl 0.1 gives
                            // 1000.
                            yssde = yxksde/(1 - bl);
                        }
                        

                        dd = ds.Tables[0].Select("iRow=12 and iCol = 6");
                        if (dd.Length > 0)
                        {
                            bnynse = DataPerdure.FieldDouble(dd[0], "cValue");
                        }
                    }
                    else if (zsfs == "经费支出核定应税所得率")
                    {

                        DataRow[] dd = ds.Tables[0].Select("iRow=15 and iCol = 6");
                        if (dd.Length == 1)
                        {
                            yssde = DataPerdure.FieldDouble(dd[0], "cValue");
                        }

                        dd = ds.Tables[0].Select("iRow=13 and iCol = 6");
                        if (dd.Length == 1)
                        {
                            yxksde = DataPerdure.FieldDouble(dd[0], "cValue");
                        }

                        dd = ds.Tables[0].Select("iRow=16 and iCol = 6");
                        if (dd.Length == 1)
                        {
                            bnynse = DataPerdure.FieldDouble(dd[0], "cValue");
                        }
                    }
                    // Rate is fixed at 0.25 for every assessed mode; tax, reduction code,
                    // reduction and amount due come from rows 18 to 21.
                    sl = 0.25;



                    DataRow[] drr = ds.Tables[0].Select("iRow=18 and iCol = 6");
                    if (drr.Length == 1)
                    {
                        ynse = DataPerdure.FieldDouble(drr[0], "cValue");
                    }

                    drr = ds.Tables[0].Select("iRow=19 and iCol = 6");
                    if (drr.Length == 1)
                    {
                        // The reduction code is read as a number and stored in its ToString form.
                        jmxzdm = DataPerdure.FieldDouble(drr[0], "cValue").ToString();
                    }

                    drr = ds.Tables[0].Select("iRow=20 and iCol = 6");
                    if (drr.Length == 1)
                    {
                        jmse = DataPerdure.FieldDouble(drr[0], "cValue");
                    }

                    drr = ds.Tables[0].Select("iRow=21 and iCol = 6");
                    if (drr.Length == 1)
                    {
                        pzyqjnse = DataPerdure.FieldDouble(drr[0], "cValue");
                        if (pzyqjnse < -0.00001)
                        {
                            pzyqjnse = 0;
                        }
                    }
                }

                // Names and codes of the year's reduction entries. Codes found inside the
                // excluded-code string are skipped. The kept codes go into jmxzmc and the names
                // into szfs, each joined with '|'.
                string sqlA2="SELECT cXZName,cXZCode FROM FT_TaxInfo_TaxInfo WHERE cTaxInfoCode LIKE '13998038%' AND cYear='"+queryyear+"' AND cXZCode IS NOT NULL AND cXZCode<>'' AND cXZCode<>'0'    order by iTaxInfoID";
                IDataReader dr2=BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.GetDataReader(sqlA2);
                while(dr2.Read())
                {
                    string strSlj=dr2.GetString(1);
                    // The test is a substring search over the excluded codes joined without
                    // separators.
                    if(excludeXzdm.IndexOf(strSlj)<0)
                    {
                        jmxzmc=jmxzmc+dr2.GetString(1)+"|";
                        szfs=szfs+dr2.GetString(0)+"|";
                    }
                }
                dr2.Close();

                // Drops the trailing '|' when anything was collected.
                if(!jmxzmc.Equals(""))
                {
                    jmxzmc=jmxzmc.Remove(jmxzmc.Length-1);
                }
                if(!szfs.Equals(""))
                {
                    szfs=szfs.Remove(szfs.Length-1);
                }
                
                yxksde = yxksde < 0 ? 0 : yxksde;

                // Settlement row: BZ is '汇算' and HSBZ is '1'. Otherwise it has the same columns
                // and formatting as the prepaid row.
                insertsql2 = " insert into GARVODOR_TIntegration(SZ_DM,SZMC,SM_DM,SMMC,NSRDZDAH,cYear,cPeriod,SRE,YXKCJE,JSJE,SL,SBYNSE,YNSE,JMSE,JMXZ_DM,JMXZMC,PZYQJNSE,BQSJSBSE,NSRS,WNSRS,SBNSRS,XZBZ,BZ,SDQSRQ,SDJZRQ,CreatedTime,Operator,CID,PCLSH,HSBZ,SBLSH,PTState,SBCGBZ) values('04','企业所得税','0000',"
                    + "'企业所得税'"
                    + ",'" + SysInfo.CurrentNSRDZDAH
                    + "','" + SysInfo.DeclarationYear
                    + "','" + SysInfo.DeclarationMonth
                    + "',"
                    + yssde.ToString("0.00")
                    + "," + yxksde.ToString("0.00")
                    + "," + bnynse.ToString("0.00")
                    + "," + sl + ","
                    + ynse.ToString("0.00") + ","
                    + jmse.ToString("0.00")
                    + ",'" + jmxzdm + "'"
                    + ",'" + jmxzmc + "'"
                    + ",'" + szfs + "'"
                    + "," + sbynse.ToString("0.00")
                    + "," + pzyqjnse.ToString("0.00")
                    + ",0,0,0,'Y','汇算','" + sbqssj + "','" + sbjzsj + "','" + DateTime.Now.ToString("yyyy-MM-dd") + "','" + SysInfo.CurrentOperator + "'," +
                    0 + "," + BaseClasses.Singleton<PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance.PCLSH + ",'1'," + siteId + ",1,"+sbcgbz+")";
            }

            try
            {
                // Only one row is inserted: the prepaid row when isHs is false, the settlement row
                // when it is true. The result becomes 1 or 0, and stays 2 if that row was never
                // built.
                if (insertsql1 != null)
                {
                    if (!isHs)
                    {
                        bool result = BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.ExcuteCommandWithNonData(insertsql1);
                        dkkc = result ? 1 : 0;
                    }
                }

                if (insertsql2 != null)
                {
                    if (isHs)
                    {
                        bool result = BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance.ExcuteCommandWithNonData(insertsql2);
                        dkkc = result ? 1 : 0;
                    }
                }
            }
            catch (Exception exp)
            {
                // A failed insert returns 0 after logging the error and showing the save-error
                // message.
                dkkc = 0;
                Logger.WriteLog(exp.ToString());
                util.ShowErrorMessage(Constant.ReportSaveError);
            }
            finally
            {
                // Restores the caller's year and period. The outer finally restores them again,
                // which also covers exceptions thrown before this try.
                ApplicationConfig.AccYear = oldyear;
                ApplicationConfig.AccPeriod = oldperiod;
            }

            return dkkc;
            }
            finally
            {
                ApplicationConfig.AccYear = oldyear;
                ApplicationConfig.AccPeriod = oldperiod;
            }
            
        }

        private void ReportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes saves and then closes, Cancel keeps the form open, and No closes without saving.
            if (uiModified)
            {
                DialogResult result = util.ShowCancelQuestionMessage("报表数据已经过修改，是否保存？");
                if (result == DialogResult.Yes)
                {
                    btnSave_ItemClick(this, null);
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        private void Cell1_AllowEditSheetLabel(object sender, AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEvent e)
        {
            // Refuses every attempt to edit a sheet label.
            e.approve = 0;
        }

        /// <summary>
        /// 删除中间页
        /// </summary>
        private void DeleteReportPage()
        {
            // Sheet 4 is deleted before sheet 2; deleting 2 first would move the intended fourth
            // sheet to index 3.
            Cell1.DeleteSheet(4, 1);
            Cell1.DeleteSheet(2, 1);
        }

        #region   标记行次列次
        /// <summary>
        /// 标记行次列次
        /// </summary>
        private void WritePageHC()
        {
            //计算附表1页码为2的行次
            int PageIndex = 3;
            // Sheet 3 is the sheet left at that index after DeleteReportPage. Numbering starts at
            // row 14 with the value 3.
            int Cellrow = 14;

            int k = 3;

            string cellStrV = Cell1.GetCellString(2, Cellrow, PageIndex);
            // The loop stops only at a row whose column-2 text is exactly 合计. Hidden rows are
            // passed over without using a number, and the 合计 row itself gets the next number.
            // Visible, hidden, visible, 合计 get 3, none, 4, 5.
            while (cellStrV != "合计")
            {
                if (Cell1.IsRowHidden(Cellrow, PageIndex) == false)
                {
                    Cell1.SetCellString(1, Cellrow, PageIndex, Convert.ToString(k));
                    Cellrow++;
                    k++;
                }
                else
                {
                    Cellrow++;
                }
                cellStrV = Cell1.GetCellString(2, Cellrow, PageIndex);
            }
            Cell1.SetCellString(1, Cellrow, PageIndex, Convert.ToString(k));

            //计算附表1页码为4的行次
            PageIndex = 8;
            // Second block: sheet 8 from row 8, again starting at 3, ending at the row whose
            // column-2 text is 三、合计.
            Cellrow = 8;

            k = 3;

            cellStrV = Cell1.GetCellString(2, Cellrow, PageIndex);
            while (cellStrV != "三、合计")
            {
                if (Cell1.IsRowHidden(Cellrow, PageIndex) == false)
                {
                    Cell1.SetCellString(1, Cellrow, PageIndex, Convert.ToString(k));
                    Cellrow++;
                    k++;
                }
                else
                {
                    Cellrow++;
                }
                cellStrV = Cell1.GetCellString(2, Cellrow, PageIndex);
            }
            Cell1.SetCellString(1, Cellrow, PageIndex, Convert.ToString(k));
        }

        #region  不计算中间报表的方式
        /// <summary>
        /// 不计算中间报表的方式加载报表
        /// </summary>
        private void CreateReportNotCalu()
        {
            // Loads the stored data report for the current year, period and code instead of the
            // template, and replaces m_report with it.
            m_report = FTBusModalReport.FindDataReport(ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, m_RepCode);

            this.Text = m_report.CRepName;
            // Same display setup as CreateReport. The engine is not bound, no formulas run, no
            // sheets are deleted and no row numbers are written.
            Cell1.ReadFromBuffer(m_report.CReportBlob);
            int count = Cell1.GetTotalSheets();
            for (int i = 0; i < count; i++)
            {
                Cell1.ShowSideLabel(0, i);
                Cell1.ShowTopLabel(0, i);
            }
            Cell1.ShowPageBreak(0);
            Cell1.WorkbookReadonly = true;
            btnCalu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        } 
        #endregion

        #endregion
	}
}
