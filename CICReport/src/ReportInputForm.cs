using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using JalraDex.Data;
using JalraDex.Controls;
using static ElriVia.telnozoExpr;
using AxCELL50Lib;
using JalraDex.util;
using PubDBClass;
using DevExpress.XtraBars;
using GlobalInfo = PeldaLin.GARVODOR.GlobalInfo;
using System.Web;
using System.Reflection;
using System.Collections.Generic;

namespace Report
{
    /// <summary>
    /// Edits one report's grid, which is loaded from the template in m_report. The save list
    /// decides which cells SaveData writes, and adding or deleting rows keeps its row numbers in
    /// step with the grid.
    /// </summary>
    public class ReportInputForm : System.Windows.Forms.Form
    {
        private PeldaLin.GARVODOR.DataProveder.Service.DataProviderService dataProv = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.DataProveder.Service.DataProviderService>.Instance;
        private PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService bizserv = PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance;
        private JalraDex.CICTaxService.CICTaxEventsService cictaxServ = JalraDex.CICTaxService.CICTaxEventsService.GetEventsService();
        private bool canModify = true;
        private string m_OldTip = "";
        private const double MAXCELLVALUE = 1e12;

        public PubDBClass.FTBusModalReport m_report;
        public bool IsCaluData;
        private System.Collections.IList m_CellDataList;
        private string m_RepCode;
        private bool uiModified;
        private AxCELL50Lib._DCell2000Events_ChangeCellEventHandler cellEventHandler;
        private double oldOverpayIncomeTax;
        private bool IsHasSave;
        private bool thisLock;
        private bool m_IsOpen;
        private bool m_HideCall;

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
        private DevExpress.XtraBars.BarLargeButtonItem btnAdd;
        private DevExpress.XtraBars.BarLargeButtonItem btnDelete;

        #region 窗体初始化函数
        /// <summary>
        /// These four codes look up their template with period "-1" instead of the current period,
        /// while every other report uses the current period.
        /// </summary>
        private void InitReport(string cRepCode)
        {
            if (cRepCode.Equals("21001398") ||
                cRepCode.Equals("21001399") ||
                cRepCode.Equals("21001397") ||
                cRepCode.Equals("21001396"))
            {
                m_report = FTBusModalReport.FindReport(ApplicationConfig.AccYear, "-1", cRepCode);
            }
            else
            {
                m_report = FTBusModalReport.FindReport(ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, cRepCode);
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the grid and runs the formulas, but does not restore saved values, check modify
        /// rights or attach edit handlers; the single-argument constructor does all of those.
        /// </summary>
        public ReportInputForm(string cRepCode, bool IsCaluData)
        {
            InitializeComponent();
            // 2052 is the Windows locale id for Chinese (PRC).
            Cell1.Login("CELL_LICENSE_USER", "CELL_LICENSE_ID", "CELL_LICENSE_KEY");
            Cell1.LocalizeControl(2052);
            Cell1.ShowCellTip = false;
            m_RepCode = cRepCode;
            //取出计算数据
            m_CellDataList = PubDBClass.FTCLCellData.FindAll(ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, m_RepCode);
            InitReport(m_RepCode);
            CreateReport(m_report);
            if (m_RepCode.Equals("21001308"))
            {
                // The row is added at 17 first and at 14 second, so the lower insertion does not
                // move the row-14 starting point. Both buttons are then disabled, so this report
                // keeps a fixed number of rows.
                Cell1.MoveToCell(1, 17);
                btnAdd_ItemClick(null, null);
                Cell1.MoveToCell(1, 14);
                btnAdd_ItemClick(null, null);
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
            }
            if (m_RepCode == "21001314")
            {
                string strGJDQ = ElriVia.GJDQSET.FindAll();
                Cell1.SetDroplistCell(1, 7, 0, strGJDQ, 0);
                Cell1.SetDroplistCell(1, 8, 0, strGJDQ, 0);
                Cell1.SetDroplistCell(1, 9, 0, strGJDQ, 0);
                btnAdd.Visibility = BarItemVisibility.Always;
                btnAdd.Enabled = true;
                btnDelete.Visibility = BarItemVisibility.Always;
                btnDelete.Enabled = true;
            }
            if (m_RepCode == "21001302")
            {
                // The ZSFS result is URL-decoded before it is compared with "核定税额".
                string zsfsValue = HttpUtility.UrlDecode(ElriVia.telnozoExpr.ExpressionEngine.ZSFS(null).ToString());
                if (zsfsValue == "核定税额")
                {
                    // Clearing the formula and opening the cell lets the user type this value
                    // instead of having it calculated.
                    Cell1.SetFormula(8, 13, 0, "");
                    Cell1.SetCellInput(8, 13, 0, (int)CELLSTYLE.WITH_OPEN_CELLOR);
                }
            }
            //将报表数据填入表格
            CaluReportByFormula(m_report.FTBusModalReportFormulas_Calu);
            Cell1.CalculateAll();
        }

        //有主界面的情况使用此构造函数
        public ReportInputForm(string cRepCode)
        {
            InitializeComponent();
            Cell1.Login("CELL_LICENSE_USER", "CELL_LICENSE_ID", "CELL_LICENSE_KEY");
            Cell1.LocalizeControl(2052);
            Cell1.ShowCellTip = false;
            m_RepCode = cRepCode;
            //取出计算数据
            m_CellDataList = PubDBClass.FTCLCellData.FindAll(ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, m_RepCode);
            InitReport(m_RepCode);
            CreateReport(m_report);
            if (m_RepCode.Equals("21001308"))
            {
                Cell1.MoveToCell(1, 17);
                btnAdd_ItemClick(null, null);
                Cell1.MoveToCell(1, 14);
                btnAdd_ItemClick(null, null);
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
            }
            if (m_RepCode == "21001314")
            {
                string strGJDQ = ElriVia.GJDQSET.FindAll();
                Cell1.SetDroplistCell(1, 7, 0, strGJDQ, 0);
                Cell1.SetDroplistCell(1, 8, 0, strGJDQ, 0);
                Cell1.SetDroplistCell(1, 9, 0, strGJDQ, 0);
                btnAdd.Visibility = BarItemVisibility.Always;
                btnAdd.Enabled = true;
                btnDelete.Visibility = BarItemVisibility.Always;
                btnDelete.Enabled = true;
            }

            // Rows can be added and removed for these two codes. 21001411 also gets the country
            // drop-down in column 2, rows 7 to 14.
            if (m_RepCode == "21001411" || m_RepCode == "21001416")
            {
                if (m_RepCode == "21001411")
                {
                    string strGJDQ = ElriVia.GJDQSET.FindAll();
                    for (int i = 7; i <= 14; i++)
                    {
                        Cell1.SetDroplistCell(2, i, 0, strGJDQ, 0);
                    }
                }
                btnAdd.Visibility = BarItemVisibility.Always;
                btnAdd.Enabled = true;
                btnDelete.Visibility = BarItemVisibility.Always;
                btnDelete.Enabled = true;
            }
            if (m_RepCode == "21001410")
            {
                Cell1.SetDroplistCell(3, 51, 0, "工业企业\r\n其他企业\r\n", 0);
            }
            if (m_RepCode == "21001302")
            {
                string zsfsValue = HttpUtility.UrlDecode(ElriVia.telnozoExpr.ExpressionEngine.ZSFS(null).ToString());
                if (zsfsValue == "核定税额")
                {
                    Cell1.SetFormula(8, 13, 0, "");
                    Cell1.SetCellInput(8, 13, 0, (int)CELLSTYLE.WITH_OPEN_CELLOR);
                }
            }
            // Convert.ToInt32 throws if AccYear is not numeric. The same check is used throughout
            // the form.
            if (m_RepCode == "21001399" && Convert.ToInt32(ApplicationConfig.AccYear) > 2007 && PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.ZFZJGLX == 1)
            {
                Cell1.SetFormula(5, 26, 0, "");
                Cell1.SetCellInput(5, 26, 0, (int)CELLSTYLE.WITH_OPEN_CELLOR);

            }
            if (m_RepCode == "21001396" && Convert.ToInt32(ApplicationConfig.AccYear) > 2007)
            {
                if (PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.ZFZJGLX == 1)
                {
                    //总机构情况十五行
                    Cell1.SetFormula(8, 10, 0, "");
                    Cell1.SetFormula(8, 11, 0, "");
                    Cell1.SetFormula(8, 12, 0, "");
                    Cell1.SetFormula(8, 13, 0, "");
                    Cell1.SetFormula(8, 14, 0, "");
                    Cell1.SetFormula(8, 15, 0, "");
                    Cell1.SetFormula(8, 16, 0, "");
                    Cell1.SetFormula(8, 17, 0, "");
                    Cell1.SetFormula(8, 18, 0, "");
                    Cell1.SetFormula(8, 19, 0, "");
                    Cell1.SetFormula(8, 20, 0, "");
                    Cell1.SetFormula(8, 21, 0, "");
                    Cell1.SetFormula(8, 22, 0, "");
                    Cell1.SetFormula(8, 23, 0, "");
                    Cell1.SetFormula(8, 24, 0, "");
                }
                else if (PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.ZFZJGLX == 2)
                {//分支机构情况
                    DataTable fzjgTable = PeldaLin.GARVODOR.GlobalInfo.EnterpriseInfo.AllFZJG;
                    // The template holds 15 branch rows ending at row 24, and any further branches
                    // are inserted from row 25 down. For example, 18 branches give t = 3, rows 25
                    // to 27 are inserted, u = 27, and the row-10 totals in columns 10 to 13 have
                    // "24" replaced by "27".
                    if (fzjgTable.Rows.Count > 15)
                    {
                        int t = fzjgTable.Rows.Count - 15;
                        Cell1.InsertRow(25, t, 0);
                        int u = 24 + t;//新增加的末行
                        Cell1.SetFormula(10, 10, 0, Cell1.GetFormula(10, 10, 0).Replace("24", u.ToString()));
                        Cell1.SetFormula(10, 11, 0, Cell1.GetFormula(10, 11, 0).Replace("24", u.ToString()));
                        Cell1.SetFormula(10, 12, 0, Cell1.GetFormula(10, 12, 0).Replace("24", u.ToString()));
                        Cell1.SetFormula(10, 13, 0, Cell1.GetFormula(10, 13, 0).Replace("24", u.ToString()));
                        // New formula entries take the page number of the first entry in the save
                        // list.
                        FTBusModalReportFormula s = m_report.FTBusModalReportFormulas_Save[0] as FTBusModalReportFormula;
                        int step = s.IPageNumber;
                        // Column 1 is merged from row 8 down to the new last row, so the label
                        // spans every branch row.
                        Cell1.MergeCells(1, 8, 1, u);
                        // The row-24 formulas in columns 7 to 9 serve as the pattern for every
                        // inserted row, with "24" replaced by that row's own number.
                        string strT = Cell1.GetFormula(7, 24, 0);
                        string strU = Cell1.GetFormula(8, 24, 0);
                        string strV = Cell1.GetFormula(9, 24, 0);
                        //从第25行开始
                        for (int i = 25; i <= t + 24; i++)
                        {
                            Cell1.SetFormula(8, i, 0, strU.Replace("24", i.ToString()));
                            Cell1.SetFormula(7, i, 0, strT.Replace("24", i.ToString()));
                            Cell1.SetFormula(9, i, 0, strV.Replace("24", i.ToString()));
                            //公式的计算保存
                            for (int j = 2; j <= 9; j++)
                            {
                                // Each inserted branch row gets save and calculation entries for
                                // columns 2 to 9. SaveData then writes its cells and
                                // CaluReportByFormula fills them, just as for the template rows.
                                FTBusModalReportFormula f = new FTBusModalReportFormula();
                                f.IRow = i;
                                f.ICol = j;
                                f.BMustCalu = "0";
                                f.BSave = "1";
                                f.IPageNumber = step;
                                if (f.ICol == 2)
                                {
                                    // The index passed to GETFZJGINFO is the row minus 10, so row
                                    // 25 reads index 15, continuing on from the template rows.
                                    f.CFormula = "IF(ZFZJGLX()=\"2\",GETFZJGINFO(\"FZJG_NSRSBH\"," + (i - 10) + "),\"\")";
                                    f.CShowExpr = "ZFZJGLX() = \"1\"";
                                }
                                if (f.ICol == 3)
                                {
                                    f.CFormula = "IF(ZFZJGLX()=\"2\",GETFZJGINFO(\"FZJG_NSRMC\"," + (i - 10) + "),\"\")";
                                    f.CShowExpr = "ZFZJGLX() = \"1\"";
                                }
                                if (f.ICol == 8)
                                {
                                    f.CShowExpr = "ZFZJGLX() = \"1\"";
                                }
                                // The same object goes into both lists, so any later change to its
                                // IRow through the save list also moves the calculation entry.
                                m_report.FTBusModalReportFormulas_Save.Add(f);
                                m_report.FTBusModalReportFormulas_Calu.Add(f);
                            }
                            Cell1.SetRowHeight(1, 20, i, 0);
                        }
                    }
                }
            }

            //回填数据显示到表格
            if (m_CellDataList.Count > 0)
            {
                for (int i = 0; i < m_CellDataList.Count; i++)
                {
                    FTCLCellData info = (FTCLCellData)m_CellDataList[i];
                    // AddNewActiveRow writes ADD and ADDLAST notes in column 2. A stored note
                    // containing "ADD" re-inserts that row before its value is written, so the
                    // stored row numbers line up with the grid again. "ADDLAST" also passes this
                    // test.
                    if (!util.StringIsEmpty(info.CFlag) && info.CFlag.IndexOf("ADD") != -1)
                    {
                        AddNewActiveRow(info.IRow, info.IPageNumber);
                    }
                    // Number and percent cells parse the stored text as a double, and all other
                    // cells take the text as it is.
                    int num = Cell1.GetCellNumType(info.ICol, info.IRow, info.IPageNumber);
                    if (num == (int)(CELLBOOL.CELLBOOL_NUMBER)
                        || num == (int)(CELLBOOL.CELLBOOL_PERCENT))
                    {
                        Cell1.SetCellDouble(info.ICol, info.IRow, info.IPageNumber, util.StrToDouble(info.CValue));
                    }
                    else
                    {
                        // This reverses the mapping in SaveData: the stored "0" and "1" become the
                        // two drop-down entries set for this cell.
                        if (m_RepCode == "21001410" && info.ICol == 3 && info.IRow == 51)
                        {
                            if (info.CValue == "0")
                            {
                                info.CValue = "工业企业";
                            }
                            if (info.CValue == "1")
                            {
                                info.CValue = "其他企业";
                            }
                        }
                        Cell1.SetCellString(info.ICol, info.IRow, info.IPageNumber, info.CValue);
                    }
                    if (!util.StringIsEmpty(info.CHint))
                    {
                        Cell1.SetCellTip(info.ICol, info.IRow, info.IPageNumber, info.CHint);
                    }
                    if (!util.StringIsEmpty(info.CFlag))
                    {
                        // Stored notes are put back so that row markers and help text survive a
                        // reload.
                        Cell1.SetCellNote(info.ICol, info.IRow, info.IPageNumber, info.CFlag);
                    }
                }
            }
            // Formulas run after the stored values are in place, so calculated cells read the
            // saved inputs. CalculateAll then updates the grid's own formulas.
            CaluReportByFormula(m_report.FTBusModalReportFormulas_Calu);
            Cell1.CalculateAll();
            if (IsCaluData)
            {
                return;
            }
            //初始化表格
            Cell1.DropCellSelected += new AxCELL50Lib._DCell2000Events_DropCellSelectedEventHandler(Cell1_DropCellSelected);
            Cell1.EditFinish += new AxCELL50Lib._DCell2000Events_EditFinishEventHandler(Cell1_EditFinish);
            // The amount is captured after saved data and formulas are loaded and before the user
            // edits. ValidateData compares against it in a repair declaration. Which cell is read
            // depends on the report and on whether the year is after 2007.
            if (cRepCode.Equals("21001398"))
            {
                if (Convert.ToInt32(ApplicationConfig.AccYear) > 2007)
                {
                    oldOverpayIncomeTax = Cell1.GetCellDouble(6, 21, 0);
                }
                else
                {
                    oldOverpayIncomeTax = Cell1.GetCellDouble(4, 15, 0);
                }
            }
            else if (cRepCode.Equals("21001399"))
            {
                if (Convert.ToInt32(ApplicationConfig.AccYear) > 2007)
                {
                    oldOverpayIncomeTax = Cell1.GetCellDouble(7, 19, 0);
                }
                else
                {
                    oldOverpayIncomeTax = Cell1.GetCellDouble(6, 17, 0);
                }
            }
            else
            {
                oldOverpayIncomeTax = 0;
            }

            // The four codes that InitReport loads with period "-1" pass 0 to CheckCanModifyTax,
            // and every other report passes 1. btnSave_ItemClick uses the same 0/1 split for
            // NotifyWriteDetail.
            string msg = null;
            if (m_RepCode.Equals("21001398")
                || m_RepCode.Equals("21001399")
                || m_RepCode.Equals("21001397")
                || m_RepCode.Equals("21001396"))
            {
                canModify = bizserv.CheckCanModifyTax("04", 0, out msg);
            }
            else
            {
                canModify = bizserv.CheckCanModifyTax("04", 1, out msg);
            }

            if (!canModify)
            {
                Cell1.WorkbookReadonly = true;
                // Items are indexed in the order of the AddRange call in InitializeComponent.
                // Indexes 0 to 3 are save, page setup, print preview and print.
                barManager1.Items[0].Enabled = false;
                barManager1.Items[1].Enabled = false;
                barManager1.Items[2].Enabled = false;
                barManager1.Items[3].Enabled = false;
                btnCalu.Enabled = false;
                btnSave.Enabled = false;
                // Add and Delete are hidden, not just disabled, and SetBtnEnable only changes
                // Enabled, so the two buttons stay hidden.
                btnAdd.Visibility = BarItemVisibility.Never;
                btnDelete.Visibility = BarItemVisibility.Never;
            }

            //通过服务获得界面显示为true或false初始化
            if (cictaxServ.GetReportStatus(m_RepCode, ApplicationConfig.AccYear, ApplicationConfig.AccPeriod) == JalraDex.CICTaxService.ReportStatus.UnSave)
            {
                // A report the service still lists as UnSave counts as modified from the start, so
                // closing asks to save even when nothing was edited.
                uiModified = true;
            }
            else
            {
                uiModified = false;
            }

            // The change handler is attached only after all the filling above, so those loading
            // steps cannot trigger it.
            cellEventHandler = new _DCell2000Events_ChangeCellEventHandler(Cell1_ChangeCell);
            Cell1.ChangeCell += cellEventHandler;
            //附表三税收调整项目明细表的锁定解除
            Cell1.ProtectFormula = false;
        }
        #endregion

        // 设置报表界面 包括界面标题、快捷栏、快捷栏按钮、菜单、滚动条、只读单元格颜色、录入单元格颜色等
        public void CreateReport(PubDBClass.FTBusModalReport Report)
        {
            this.Text = Report.CRepName;

            // Every later cell call works on this loaded template, so loading it must come before
            // any cell access.
            Cell1.ReadFromBuffer(Report.CReportBlob);
            Cell1.ShowSheetLabel(0, Cell1.GetCurSheet());
            Cell1.ShowSideLabel(0, Cell1.GetCurSheet());
            Cell1.ShowTopLabel(0, Cell1.GetCurSheet());
            Cell1.ShowPageBreak(0);

            Cell1.AllowCopy = true;
            Cell1.AllowCut = true;
            Cell1.AllowPaste = true;
            Cell1.AllowDragChart = false;
            Cell1.AllowDragdrop = false;
            // This attaches a handler, so calling CreateReport a second time on the same form
            // would attach it twice.
            Cell1.KeyDownEvent += new AxCELL50Lib._DCell2000Events_KeyDownEventHandler(Cell1_KeyDownEvent);

            int lColor = ControlUtil.GetRGBFromColor(Color.WhiteSmoke);
            Cell1.RdonlyCellColor = lColor;
            Cell1.WndBkColor = 0xFFFFFF;
            ElriVia.telnozoFormula.InitReport(Report.CRepCode);
            // The expression engine holds a single grid, and ApplicationConfig.RepCode is a single
            // global as well. Formulas therefore read from and write to whichever form ran
            // CreateReport last. Every hidden form built by AutoCaluGLReport reassigns both of
            // them, and AutoCaluGLReport points them back at its own form afterwards.
            ElriVia.telnozoExpr.ExpressionEngine.FCell = Cell1;
            ApplicationConfig.RepCode = Report.CRepCode;
        }
        #region 辅助函数
        //判断选择的公式是否需要返回保存
        private bool IsSaveFormula(int PageIndex, int Row, int Col)
        {
            for (int i = 0; i < m_report.FTBusModalReportFormulas_Save.Count; i++)
            {
                FTBusModalReportFormula info = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];
                if (info.IPageNumber == PageIndex && info.IRow == Row && info.ICol == Col)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Ctrl+V pastes both content and format at the current cell, and Ctrl+X is discarded;
        /// Enter jumps to the next input cell.
        /// </summary>
        private void Cell1_KeyDownEvent(object sender, AxCELL50Lib._DCell2000Events_KeyDownEvent e)
        {
            //ctrl+v
            if (e.shift == 2)
            {
                if (e.keyCode == 'v' || e.keyCode == 'V')
                {
                    // Clearing keyCode and shift discards the keystroke, so only the Paste call
                    // below acts on it.
                    e.keyCode = 0;
                    e.shift = 0;
                    Cell1.Paste(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), (int)(PASTEMODE.PASTEBOTH), 0, 0);
                }
            }
            //ctrl+x
            if (e.shift == 2)
            {
                if (e.keyCode == 'x' || e.keyCode == 'X')
                {
                    e.keyCode = 0;
                    e.shift = 0;
                }
            }

            //回车
            if (e.keyCode == (int)Keys.Return)
            {
                // Moves to the next cell, in row order, that is open for input and has a save
                // entry. Past the last row the cursor stays where it is. For example, from column
                // 5, row 10 of a 12-column sheet, the search tries columns 6 to 12 of row 10 and
                // then row 11 from column 1.
                int curSheet, row, col;
                //取得当前坐标
                row = Cell1.GetCurrentRow();
                col = Cell1.GetCurrentCol();
                curSheet = Cell1.GetCurSheet();
                //得到sheet页的行列数
                int rowCount = Cell1.GetRows(curSheet);
                int colCount = Cell1.GetCols(curSheet);
                for (col += 1; true; col++)
                {
                    //一行结束判断
                    if (col > colCount)
                    {
                        row += 1;
                        col = 1;
                    }
                    if (row > rowCount)
                    {
                        Cell1.SetCellNextPos(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), curSheet, Cell1.GetCurrentCol(), Cell1.GetCurrentRow());
                        return;
                    }

                    int readOnly = Cell1.GetCellInput(col, row, curSheet);
                    bool IsSave = IsSaveFormula(curSheet, row, col);
                    if (readOnly != (int)(CELLSTYLE.NO_OPEN_CELLOR) && IsSave)
                    {
                        Cell1.SetCellNextPos(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), curSheet, col, row);
                        return;
                    }
                }
            }

        }

        /// <summary>
        /// Picks the first save entry that is open, in a visible column and no further right than
        /// column 10. If none matches, the cursor stays where the template put it.
        /// </summary>
        private void MoveToFirstInputCell()
        {
            for (int i = 0; i < m_report.FTBusModalReportFormulas_Save.Count; i++)
            {
                FTBusModalReportFormula info = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];
                if (Cell1.GetCellInput(info.ICol, info.IRow, Cell1.GetCurSheet()) != (int)(CELLSTYLE.NO_OPEN_CELLOR)
                    && !Cell1.IsColHidden(info.ICol, Cell1.GetCurSheet())
                    && info.ICol <= 10)
                {
                    Cell1.MoveToCell(info.ICol, info.IRow);
                    return;
                }
            }
        }

        #endregion

        /// <summary>
        /// Evaluates the formulas in list order. Each result is written to the grid and passed to
        /// the engine with SetCellValue before the next formula runs, so the list order is the
        /// evaluation order. A formula that throws is logged and skipped, and the rest still run.
        /// </summary>
        private void CaluReportByFormula(System.Collections.IList FormulaList)
        {
            FTBusModalReportFormula f = null;
            ProgressForm.ShowProgress("系统正在计算" + m_report.CRepName + "，请稍候...", true);
            try
            {
                for (int i = 0; i < FormulaList.Count; i++)
                {
                    try
                    {
                        f = (FTBusModalReportFormula)FormulaList[i];
                        ApplicationConfig.PageNumber = f.IPageNumber;
                        if (!util.StringIsEmpty(f.CShowExpr))
                        {
                            ElriVia.telnozoExpr.ExpressionEngine.Expression = f.CShowExpr;
                            object objResult = ElriVia.telnozoExpr.ExpressionEngine.Result;
                            // Unless the show expression evaluates to "true" (in any case), the
                            // cell is locked and reset to 0 or an empty string, so it can neither
                            // be typed into nor keep an old value.
                            if (objResult.ToString().ToLower() != "true")
                            {
                                Cell1.SetCellInput(f.ICol, f.IRow, f.IPageNumber, (int)(CELLSTYLE.NO_OPEN_CELLOR));
                                int lCellNumType = Cell1.GetCellNumType(f.ICol, f.IRow, f.IPageNumber);
                                if (lCellNumType == (int)(CELLBOOL.CELLBOOL_NUMBER)
                                    || lCellNumType == (int)(CELLBOOL.CELLBOOL_PERCENT))
                                {
                                    Cell1.SetCellDouble(f.ICol, f.IRow, f.IPageNumber, 0);
                                }
                                else
                                {
                                    Cell1.SetCellString(f.ICol, f.IRow, f.IPageNumber, "");
                                }
                            }
                        }
                        if (!util.StringIsEmpty(f.CFormula))
                        {
                            #region
                            // For 21001398 the template formula DateEx("VALUE") also replaces the
                            // formula at column 7, row 18 with a fixed IF expression. The DateEx
                            // formula itself is still evaluated just below.
                            if (m_RepCode == "21001398"
                                && f.CFormula.Trim().Equals("DateEx(\"VALUE\")"))
                            {
                                string formula = "IF(G1=\"核定税额\",IF(G3=\"按月预缴\",G4,IF(G3=\"按季预缴\",G4,0.00)),0.00)";
                                Cell1.SetFormula(7, 18, 0, formula);
                            }
                            #endregion
                            ElriVia.telnozoExpr.ExpressionEngine.Expression = f.CFormula;
                            object objResult = ElriVia.telnozoExpr.ExpressionEngine.Result;
                            // Doubles and ints go in as numbers and strings as text. Any other
                            // result, including null, leaves the cell as it was.
                            if (objResult is Double)
                            {
                                Cell1.SetCellDouble(f.ICol, f.IRow, f.IPageNumber, util.StrToDouble(objResult));
                                ElriVia.telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, f.IPageNumber, f.IRow, f.ICol, objResult.ToString());
                            }
                            else if (objResult is Int32)
                            {
                                Cell1.SetCellDouble(f.ICol, f.IRow, f.IPageNumber, util.StrToDouble(objResult));
                                ElriVia.telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, f.IPageNumber, f.IRow, f.ICol, objResult.ToString());
                            }
                            else if (objResult is String)
                            {
                                //冒号为汉字冒号，否则会报错
                                objResult = objResult.ToString().Replace(":", "：");
                                Cell1.SetCellString(f.ICol, f.IRow, f.IPageNumber, objResult.ToString());
                                ElriVia.telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, f.IPageNumber, f.IRow, f.ICol, objResult.ToString());
                            }

                        }

                        // The note is set to the hint text itself. MouseMoving shows it in the
                        // help box, and SaveData stores it as cFlag.
                        if (!util.StringIsEmpty(f.CHint))
                        {
                            ElriVia.telnozoExpr.ExpressionEngine.Expression = f.CHint;
                            Cell1.SetCellNote(f.ICol, f.IRow, f.IPageNumber, f.CHint);
                        }
                        // Progress is the percentage of formulas done, truncated. For example,
                        // index 48 of 200 gives 49 * 100 / 200 = 24.5, shown as 24.
                        ProgressForm.SetValue((int)((i + 1) * 100.0 / FormulaList.Count));
                    }
                    catch (Exception err)
                    {
                        if (f != null)
                        {
                            Logger.WriteLog("公式计算发生错误,页码:" + f.IPageNumber.ToString() + "行:" + f.IRow.ToString() + "列:" + f.ICol.ToString() + "公式:" + f.CFormula);
                        }
                        else
                        {
                            Logger.WriteLog(err.ToString());
                        }
                    }
                }
                ProgressForm.CloseProgress();
            }
            catch (Exception err)
            {
                // The progress window is closed on both the normal path and the failure path.
                ProgressForm.CloseProgress();
                if (f != null)
                {
                    Logger.WriteLog("公式计算发生错误：" + f.CFormula);
                }
                else
                {
                    Logger.WriteLog(err.ToString());
                }
            }
        }

        private void btnPageSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cell1.PrintPageSetup();
        }

        /// <summary>
        /// 设置打印预览和打印是否是纯白紙张
        /// </summary>
        /// <param name="bWhite"></param>
        private void SetCellWhite(bool bWhite)
        {
            // Printing, preview and export switch both colours to white and then restore
            // WhiteSmoke, so read-only shading does not appear on the output.
            if (bWhite)
            {
                int IntWhite = ControlUtil.GetRGBFromColor(Color.White);
                Cell1.RdonlyCellColor = IntWhite;
                Cell1.WndBkColor = IntWhite;
            }
            else
            {
                int lColor = ControlUtil.GetRGBFromColor(Color.WhiteSmoke);
                Cell1.RdonlyCellColor = lColor;
                Cell1.WndBkColor = lColor;
            }
        }

        private void btnPrintPrivew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetCellWhite(true);
            Cell1.PrintPreview(1, Cell1.GetCurSheet());
            SetCellWhite(false);
        }

        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SetCellWhite(true);
            Cell1.PrintSheet(1, Cell1.GetCurSheet());
            SetCellWhite(false);
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void Cell1_MouseMoving(object sender, _DCell2000Events_MouseMovingEvent e)
        {
            int cellInput = Cell1.GetCellInput(e.col, e.row, Cell1.GetCurSheet());
            string lpcstrCellTip = Cell1.GetCellNote(e.col, e.row, Cell1.GetCurSheet());
            string formula = Cell1.GetFormula(e.col, e.row, Cell1.GetCurSheet());
            // The help box is rewritten only when the note under the mouse changes, not on every
            // mouse move.
            if (m_OldTip != lpcstrCellTip)
            {
                if (util.StringIsEmpty(lpcstrCellTip))
                {
                    txtHelp.Text = "    暂无帮助信息";
                }
                else
                {
                    txtHelp.Text = lpcstrCellTip;
                }
                m_OldTip = lpcstrCellTip;
            }
        }

        /// <summary>
        /// Returns the loaded record for a page, row and column, or null when there is none.
        /// </summary>
        private FTCLCellData GetCellDataID(int iPageNumber, int iRow, int iCol)
        {
            for (int i = 0; i < m_CellDataList.Count; i++)
            {
                FTCLCellData info = (FTCLCellData)m_CellDataList[i];
                if (info.IPageNumber == iPageNumber && info.IRow == iRow && info.ICol == iCol)
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the position of the matching entry in the non-calculated list, or -1.
        /// </summary>
        private int GetReportFormulIndex(int iPageNumber, int iRow, int iCol)
        {
            for (int i = 0; i < m_report.FTBusModalReportFormulas_NoCalu.Count; i++)
            {
                FTBusModalReportFormula info = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_NoCalu[i];
                if (info.IPageNumber == iPageNumber && info.IRow == iRow && info.ICol == iCol)
                {
                    return i;
                }
            }
            return -1;
        }

        #region 数据处理
        public bool SaveData()
        {
            ProgressForm.ShowProgress("系统正在保存报表数据，请稍侯...", true);
            try
            {
                string sql;
                //事务处理开始
                System.Data.IDbTransaction tx = Connection.BeginTransaction();
                // The old rows for this report, year, period and enterprise are deleted and every
                // cell in the save list is inserted again, all inside one transaction. Any
                // exception rolls it back, is logged, shows an error message and returns false.
                try
                {
                    //删除
                    sql = "delete  from FT_CL_CellData where cRepCode = '"
                        + m_RepCode + "' and cYear = '"
                        + ApplicationConfig.AccYear + "' and cPeriod = '"
                        + ApplicationConfig.AccPeriod + "' and iEnpInfoID ="
                        + ApplicationConfig.EnpInfoID;
                    Connection.ExecuteNonQuery(sql);
                    for (int i = 0; i < m_report.FTBusModalReportFormulas_Save.Count; i++)
                    {
                        FTBusModalReportFormula reporInfo = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];
                        string cellFlag = Cell1.GetCellNote(reporInfo.ICol, reporInfo.IRow, reporInfo.IPageNumber);
                        string cellValue = "";
                        // Percent, number and special cells are stored as the text of their double
                        // value. All other cells are stored as the cell string.
                        int type = Cell1.GetCellNumType(reporInfo.ICol, reporInfo.IRow, reporInfo.IPageNumber);
                        if (type == (int)(CELLBOOL.CELLBOOL_PERCENT) || type == (int)(CELLBOOL.CELLBOOL_NUMBER) || type == (int)(CELLBOOL.CELLBOOL_SPECIAL))
                        {
                            object value = Cell1.GetCellDouble(reporInfo.ICol, reporInfo.IRow, reporInfo.IPageNumber);
                            if (value == null)
                            {
                                cellValue = "0.00";
                            }
                            else
                            {
                                cellValue = value.ToString();
                            }
                        }
                        else
                        {
                            cellValue = Cell1.GetCellString(reporInfo.ICol, reporInfo.IRow, reporInfo.IPageNumber);
                            // The industry drop-down of 21001410 is stored as a code, "其他企业" as
                            // "1" and "工业企业" as "0". The constructor maps the codes back when it
                            // fills the grid.
                            if (m_RepCode == "21001410" && reporInfo.ICol == 3 && reporInfo.IRow == 51)
                            {
                                if (cellValue == "其他企业")
                                {
                                    cellValue = "1";
                                }
                                if (cellValue == "工业企业")
                                {
                                    cellValue = "0";
                                }
                            }
                        }
                        // An empty cell of type 1 is stored as "0.00" rather than as an empty
                        // string.
                        if (util.StringIsEmpty(cellValue) && Cell1.GetCellNumType(reporInfo.ICol, reporInfo.IRow, reporInfo.IPageNumber) == 1)
                        {
                            cellValue = "0.00";
                        }
                        // Single quotes in the note and the value are doubled so they stay inside
                        // the SQL string literals. The cell note is saved as cFlag, so row markers
                        // and the hint text written by CaluReportByFormula share that column.
                        sql = "insert into FT_CL_CellData(cRepCode,cYear,cPeriod,iPageNumber,iRow,iCol,cFlag,cValue,iEnpInfoID) values('"
                            + m_RepCode + "','"
                            + ApplicationConfig.AccYear + "','"
                            + ApplicationConfig.AccPeriod + "',"
                            + reporInfo.IPageNumber.ToString() + ","
                            + reporInfo.IRow.ToString() + ","
                            + reporInfo.ICol.ToString() + ",'"
                            + (cellFlag == null ? null : cellFlag.Replace("'", "''")) + "','"
                            + (cellValue == null ? null : cellValue.Replace("'", "''")) + "',"
                            + ApplicationConfig.EnpInfoID.ToString()
                            + ")";
                        Connection.ExecuteNonQuery(sql);
                        ProgressForm.SetValue((int)((i + 1) * 100.0 / m_report.FTBusModalReportFormulas_Save.Count));
                    }
                    tx.Commit();
                    // The cached list is reloaded after the commit so later lookups see the rows
                    // just written.
                    m_CellDataList = PubDBClass.FTCLCellData.FindAll(ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, m_RepCode);
                }
                catch (Exception err)
                {
                    tx.Rollback();
                    Logger.WriteLog(err.ToString());
                    util.ShowErrorMessage(Constant.ReportSaveError);
                    return false;
                }
            }
            finally
            {
                ProgressForm.CloseProgress();
            }
            return true;
        }
        #endregion

        private void SaveCurrentCell()
        {
            int iRow = Cell1.GetCurrentRow();
            int iCol = Cell1.GetCurrentCol();
            int iPageNumber = Cell1.GetCurSheet();
            // Percent cells are compared as numbers and other cells as strings, and SaveEdit runs
            // only when the two reads differ.
            if (Cell1.GetCellNumType(iCol, iRow, iPageNumber) == (int)(CELLBOOL.CELLBOOL_PERCENT))
            {
                double new_val = Cell1.GetCellDouble(iCol, iRow, iPageNumber);
                double old_val = Cell1.GetCellDouble2(iCol, iRow, iPageNumber);
                if (!util.IsEqual(new_val, old_val))
                {
                    Cell1.SaveEdit();
                }
            }
            else
            {
                string new_val = Cell1.GetCellString(iCol, iRow, iPageNumber);
                string old_val = Cell1.GetCellString2(iCol, iRow, iPageNumber);
                if (new_val != old_val)
                {
                    Cell1.SaveEdit();
                }
            }
        }

        #region 工具栏事件处理
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // thisLock stops a second save from starting while one is still running. Every exit
            // after it is set must clear it again, as the validation and save failures below do.
            lock ((object)thisLock)
            {
                if (thisLock)
                    return;
                else
                    thisLock = true;
            }
            // Validation runs before any database write, so a failed check leaves the stored data
            // untouched.
            if (!ValidateData())//有效性检查
            {
                thisLock = false;
                return;
            }
            if (!SaveData())
            {
                thisLock = false;
                return;
            }
            IsHasSave = true;
            //情况三：A报表数据是依据B报表的数据计算而来
            //由于C报表是依据B报表的数据而计算而来，因此需要在保存B报表的同时，
            //又计算和保存C报表
            if (!m_HideCall)
            {
                // Other reports are calculated from this one, so they are recalculated and saved
                // now. Hidden forms skip this step so that no chain of saves starts.
                AutoCaluGLReport(m_RepCode);
            }
            if (m_RepCode.Equals("21001398")
                || m_RepCode.Equals("21001399")
                || m_RepCode.Equals("21001397")
                || m_RepCode.Equals("21001396"))
            {
                bizserv.NotifyWriteDetail("04", 0);
            }
            else if (m_RepCode.Equals("21001302"))
            {
                bizserv.NotifyWriteDetail("04", 1);
            }
            else
            {
                bizserv.NotifyWriteDetail("04", 1);
                bizserv.SetAudit(0);
            }
            PeldaLin.GARVODOR.LogServices.LogService.WriteLog(PeldaLin.GARVODOR.LogServices.LogType.Module, "企业所得税：保存直接录入申报表：" + m_RepCode);
            //通过服务设置界面显示
            JalraDex.CICTaxService.ReportStatus status = cictaxServ.GetReportStatus(m_RepCode, ApplicationConfig.AccYear, ApplicationConfig.AccPeriod);
            // The first save moves the status from UnSave to AccPassword. A report at NotPassed or
            // AccPassword goes to NotPassed, and any other status is left as it is.
            if (status == JalraDex.CICTaxService.ReportStatus.UnSave)
            {
                cictaxServ.SetReportStatus(m_RepCode, ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, JalraDex.CICTaxService.ReportStatus.AccPassword);
            }
            else if (status == JalraDex.CICTaxService.ReportStatus.NotPassed || status == JalraDex.CICTaxService.ReportStatus.AccPassword)
            {
                cictaxServ.SetReportStatus(m_RepCode, ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, JalraDex.CICTaxService.ReportStatus.NotPassed);
            }
            // uiModified is cleared so that FormClosing does not ask again, including when the
            // save was started from FormClosing itself.
            uiModified = false;
            thisLock = false;
        }

        #endregion

        /// <summary>
        /// The collapsed height of 23 equals the title strip, so only the toggle shows. The
        /// expanded height of 110 shows the help text.
        /// </summary>
        private void picHelp_Click(object sender, EventArgs e)
        {
            if (m_IsOpen)
            {
                pnlBottom.Height = 23;
                picHelp.Image = CICReport.Properties.Resources.OpenHelp;
                m_IsOpen = false;
            }
            else
            {
                pnlBottom.Height = 110;
                picHelp.Image = CICReport.Properties.Resources.CloseHelp;
                m_IsOpen = true;
            }
        }

        private void Cell1_MouseDClick(object sender, _DCell2000Events_MouseDClickEvent e)
        {
            int cellInput = Cell1.GetCellInput(e.col, e.row, Cell1.GetCurSheet());
            toolTipController1.ShowHint("该单元格只读，不能录入！");
        }

        private void btnExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        { 
            SetCellWhite(true);
            Cell1.ExportExcelDlg();
            SetCellWhite(false);
        }

        private void btnPrior_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int curSheet = Cell1.GetCurSheet();
            // Sheet indexes start at 0, so the first sheet has no previous sheet.
            if (curSheet > 0)
                Cell1.SetCurSheet(curSheet - 1);
        }

        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int totalSheet = Cell1.GetTotalSheets();
            int curSheet = Cell1.GetCurSheet();
            // The last sheet is GetTotalSheets() - 1.
            if (curSheet < totalSheet - 1)
                Cell1.SetCurSheet(curSheet + 1);
        }

        /// <summary>
        /// Deletes the stored cells for this report, year, period and enterprise, and sets the
        /// status to UnSave. It clears uiModified and IsHasSave so FormClosing neither asks to save
        /// nor shows the financial reminder, then closes the form.
        /// </summary>
        private void btnCalu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (util.ShowQuestionMessage("系统将清空当前报表的所有数据并返回主界面，您确认此操作么？"))
            {
                string strSQL = "delete from ft_cl_celldata where cRepCode='{0}' and cYear='{1}' and cPeriod='{2}' and iEnpInfoID={3}";
                string delSQL = string.Format(strSQL, m_RepCode, JalraDex.Data.ApplicationConfig.AccYear, JalraDex.Data.ApplicationConfig.AccPeriod, JalraDex.Data.ApplicationConfig.EnpInfoID.ToString());
                dataProv.ExcuteCommandWithNonData(delSQL);
                if (m_RepCode.Equals("21001398")
                || m_RepCode.Equals("21001399"))
                {
                    bizserv.NotifyWriteDetail("04", 0);
                }
                else if (m_RepCode.Equals("21001302"))
                {
                    bizserv.NotifyWriteDetail("04", 1);
                }
                else
                {
                    bizserv.NotifyWriteDetail("04", 1);
                    bizserv.SetAudit(0);
                }

                //通过服务获得界面显示为true或false初始化
                if (cictaxServ.GetReportStatus(m_RepCode, ApplicationConfig.AccYear, ApplicationConfig.AccPeriod) == JalraDex.CICTaxService.ReportStatus.UnSave)
                {
                    uiModified = true;
                }
                else
                {
                    uiModified = false;
                }
                //该表已经清空，需设置状态
                cictaxServ.SetReportStatus(m_RepCode, ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, JalraDex.CICTaxService.ReportStatus.UnSave);
                //标志清除
                uiModified = false;
                IsHasSave = false;
                Close();
            }

        }

        private void Cell1_Leave(object sender, EventArgs e)
        {
            toolTipController1.HideHint();
        }

        private void ReportForm_Leave(object sender, EventArgs e)
        {
            toolTipController1.HideHint();
        }

        private void Cell1_CalcFunc(object sender, _DCell2000Events_CalcFuncEvent e)
        {
        }

        private void ReportForm_Load(object sender, EventArgs e)
        {
            System.Drawing.Rectangle rec = GlobalInfo.SysInfo.GetMainWorkArea();
            this.Top = rec.Top;
            this.Left = rec.Left;
            this.Width = rec.Width;
            this.Height = rec.Height;

            Cell1.ShowHScroll(0, Cell1.GetCurSheet());
            Cell1.ShowHScroll(1, Cell1.GetCurSheet());
            // The cursor is placed on the first input cell before the button state is worked out
            // from its row.
            MoveToFirstInputCell();
            SetBtnEnable(Cell1.GetCurrentRow(), Cell1.GetCurSheet());
        }

        /// <summary>
        /// Only 21001411 and 21001416 change the buttons here. Add is allowed on rows whose
        /// column-2 note contains ADD or FIX, and Delete only on ADD rows, so template rows cannot
        /// be deleted.
        /// </summary>
        private void SetBtnEnable(int rowindex, int pageindex)
        {
            if (m_RepCode == "21001411" || m_RepCode == "21001416")
            {
                string note = Cell1.GetCellNote(2, rowindex, pageindex);
                if (!String.IsNullOrEmpty(note))
                {
                    if (note.IndexOf("ADD") != -1 || note.IndexOf("FIX") != -1)
                    {
                        btnAdd.Enabled = true;
                    }
                    else
                    {
                        btnAdd.Enabled = false;
                    }
                }
                else
                {
                    btnAdd.Enabled = false;
                }
                note = Cell1.GetCellNote(2, rowindex, Cell1.GetCurSheet());
                if (!String.IsNullOrEmpty(note) && note.IndexOf("ADD") != -1)
                {
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnDelete.Enabled = false;
                }
            }

        }

        private void Cell1_MouseLClick(object sender, _DCell2000Events_MouseLClickEvent e)
        {
            SetBtnEnable(e.row, Cell1.GetCurSheet());


        }

        #region 清空和增行
        /// <summary>
        /// Moves every save entry at or below iRow by one row, down when adding and up when
        /// removing.
        /// </summary>
        private void UpdateSaveFormula(int iRow, bool bAdd)
        {
            for (int i = 0; i < m_report.FTBusModalReportFormulas_Save.Count; i++)
            {
                FTBusModalReportFormula info = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];
                if (info.IRow >= iRow)
                {
                    if (bAdd)
                    {
                        info.IRow += 1;
                    }
                    else
                    {
                        info.IRow -= 1;
                    }
                }
            }
        }
        //复制上一行公式
        private void CopyReportFormula(int iRow, int iAddRow)
        {
            // Copies only the position, page and BSave from the row above. The new row is saved,
            // but it has no formula or show expression of its own and is not in the calculation
            // list.
            System.Collections.IList addList = new System.Collections.ArrayList();
            for (int i = 0; i < m_report.FTBusModalReportFormulas_Save.Count; i++)
            {
                FTBusModalReportFormula info = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];
                if (iRow == info.IRow)
                {
                    FTBusModalReportFormula addinfo = new FTBusModalReportFormula();
                    addinfo.IRow = iAddRow;
                    addinfo.ICol = info.ICol;
                    addinfo.BSave = "1";
                    addinfo.IPageNumber = info.IPageNumber;
                    addList.Add(addinfo);
                }
            }
            for (int i = 0; i < addList.Count; i++)
            {
                m_report.FTBusModalReportFormulas_Save.Add(addList[i]);
            }
        }

        private void DeleteFormula(int iDeleteRow)
        {
            // Walks backwards so RemoveAt does not skip the entry that slides into the removed
            // slot. Entries below the deleted row move up by one.
            for (int i = m_report.FTBusModalReportFormulas_Save.Count - 1; i >= 0; --i)
            {
                FTBusModalReportFormula info = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[i];
                if (info.IRow == iDeleteRow)
                {
                    m_report.FTBusModalReportFormulas_Save.RemoveAt(i);
                }
                else if (info.IRow > iDeleteRow)
                {
                    info.IRow -= 1;
                }
            }
        }

        //获得新增行可以插入的位置
        private int FindAddIndex(int PageIndex)
        {
            // Searches downward from the current row for ADDLAST in column 2, falling back to
            // FIXLAST, and returns the row after the match. For example, the cursor on row 9 with
            // ADDLAST on row 14 gives 15. If neither marker is found, the result is the row count
            // plus 2.
            bool flag = false;
            int iRow = 0;
            int rowCount = Cell1.GetRows(PageIndex);
            string findData = "ADDLAST";
            while (true)
            {
                iRow = Cell1.GetCurrentRow();
                while (iRow <= rowCount)
                {
                    if (Cell1.GetCellNote(2, iRow, PageIndex) == findData)
                    {
                        flag = true;
                        break;
                    }
                    iRow++;
                }
                if (flag == true)
                    break;
                if (findData == "FIXLAST")
                {
                    break;
                }
                else
                {
                    findData = "FIXLAST";
                }
            }
            return iRow + 1;
        }
        //前一列添加新行
        private void AddNewActiveRow(int InsertIndex, int PageIndex)
        {
            // Inserts one row at InsertIndex and makes it the new end of its block. A row above
            // marked ADDLAST becomes ADD and the new row takes ADDLAST, so only the newest added
            // row keeps that marker; a FIXLAST above is left as it is.
            Cell1.InsertRow(InsertIndex, 1, PageIndex);
            int mergIndex = 0;
            if (Cell1.GetCellNote(2, InsertIndex - 1, PageIndex) == "ADDLAST")
            {
                Cell1.SetCellNote(2, InsertIndex - 1, PageIndex, "ADD");
            }
            Cell1.SetCellNote(2, InsertIndex, PageIndex, "ADDLAST");
            if (m_RepCode == "21001411")
            {
                mergIndex = InsertIndex;
                // Column 1 is merged from the nearest row above whose column-1 note contains "MG"
                // down to the new row. Such a row must exist above the new row.
                while (Cell1.GetCellNote(1, mergIndex, PageIndex).IndexOf("MG") == -1)
                {
                    mergIndex--;
                }
                Cell1.MergeCells(1, mergIndex, 1, InsertIndex);
            }
            if (m_RepCode == "21001416")
            {
                // The new row's number is the one above plus 1, for example "7" becomes "8". The
                // cell above must hold an integer or int.Parse throws.
                int iConId = int.Parse(Cell1.GetCellString(1, InsertIndex - 1, PageIndex)) + 1;
                Cell1.S(1, InsertIndex, PageIndex, iConId.ToString());
                Cell1.SetCellInput(1, InsertIndex, PageIndex, (int)(CELLSTYLE.NO_OPEN_CELLOR));
            }
            int colCount = Cell1.GetCols(PageIndex);
            //增加行之后对当前行进行处理,使用前一行信息增加新行
            for (int i = 2; i <= colCount; i++)
            {
                // Formulas are copied only from locked cells of the row above, with the old row
                // number replaced by the new one. For example, inserting at row 12 turns "C11-D11"
                // into "C12-D12".
                int readOnly = Cell1.GetCellInput(i, InsertIndex - 1, PageIndex);
                if (readOnly == (int)(CELLSTYLE.NO_OPEN_CELLOR))
                {
                    string tempFormaul = Cell1.GetFormula(i, InsertIndex - 1, PageIndex);
                    if (!util.StringIsEmpty(tempFormaul))
                    {
                        tempFormaul = System.Text.RegularExpressions.Regex.Replace(tempFormaul, @"(?<=[A-Za-z$])" + (InsertIndex - 1).ToString() + @"(?!\d)", InsertIndex.ToString());
                        Cell1.SetFormula(i, InsertIndex, PageIndex, tempFormaul);
                    }
                }

                for (int j = 0; j < m_report.FTBusModalReportFormulas_Save.Count; j++)
                {
                    FTBusModalReportFormula item = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[j];
                    // mergIndex is set only for 21001411, so only there can a show expression on
                    // the merge's first row decide whether a new cell is open. A null result is
                    // logged and the cell is left as inserted.
                    if (!string.IsNullOrEmpty(item.CShowExpr) && item.ICol == i && item.IRow == mergIndex)
                    {
                        ElriVia.telnozoExpr.ExpressionEngine.Expression = item.CShowExpr;
                        object obj = ElriVia.telnozoExpr.ExpressionEngine.Result;

                        if (obj == null)
                        {
                            JalraDex.util.Logger.WriteLog(item.CValid);
                            break;
                        }
                        if (obj.ToString().ToUpper() == "TRUE")
                        {
                            Cell1.SetCellInput(i, InsertIndex, PageIndex, (int)(CELLSTYLE.IS_OPEN_CELLOR));
                        }
                        else
                        {
                            Cell1.SetCellInput(i, InsertIndex, PageIndex, (int)(CELLSTYLE.NO_OPEN_CELLOR));
                        }
                        break;
                    }
                }
                #region 合并单元格格式设置
                // Each Point gives a first and a last column. Point(1, 3) merges columns 1 to 2
                // and then 1 to 3 on the new row. For 21001348 merging applies only below row 30.
                List<Point> dic = new List<Point>();
                switch (m_RepCode)
                {
                    case "21001343":
                    case "21001344":
                        //表七
                        dic.Add(new Point(5, 6));
                        dic.Add(new Point(1, 3));
                        break;
                    case "21001348":
                        //附表一（2010版）
                        if (InsertIndex > 30)
                        {
                            dic.Add(new Point(1, 2));
                        }
                        break;
                    default:
                        break;
                }
                //// 合并单元格格式设置
                foreach (Point p in dic)
                {
                    int beginCol = p.X;
                    int k = p.X + 1;
                    while (k <= p.Y)
                    {
                        Cell1.MergeCells(beginCol, InsertIndex, k++, InsertIndex);
                    }
                }
                #endregion
                #region 特殊报表处理
                // For 21001343 a "-----" placeholder in column 7 of the row above is carried into
                // the new row.
                if (m_RepCode == "21001343")
                {
                    int iRowCell = InsertIndex - 1;
                    int iCellCell = 7;
                    string strValue2 = Cell1.GetCellString2(iCellCell, iRowCell, 0);
                    if (strValue2.Trim() == "-----")
                    {
                        Cell1.SetCellString(7, InsertIndex, 0, "-----");

                    }
                }
                #endregion
            }
            Cell1.CalculateAll();
            // The save list is shifted first and the row above is copied second. The copy reads
            // row InsertIndex - 1, which the shift does not touch, and the new entries are added
            // after the shift, so they are not moved again.
            UpdateSaveFormula(InsertIndex, true);
            //复制公式
            CopyReportFormula(InsertIndex - 1, InsertIndex);
        }

        /// <summary>
        /// After the insert, cells whose counterpart in the row above has no formula start at 0 for
        /// numbers and percents, or as empty text otherwise. Cell tips are copied from the row
        /// above, and the cursor goes to column 2 of the new row.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int PageIndex = Cell1.GetCurSheet();
            int colCount = Cell1.GetCols(PageIndex);
            int InsertIndex = FindAddIndex(PageIndex);
            AddNewActiveRow(InsertIndex, PageIndex);
            for (int i = 2; i <= colCount; i++)
            {
                int nColType = Cell1.GetCellNumType(i, InsertIndex - 1, PageIndex);
                string colTip = Cell1.GetCellTip(i, InsertIndex - 1, PageIndex);
                string tempFormaul = Cell1.GetFormula(i, InsertIndex - 1, PageIndex);
                if (util.StringIsEmpty(tempFormaul))
                {
                    if (nColType == (int)(CELLBOOL.CELLBOOL_NUMBER) || nColType == (int)(CELLBOOL.CELLBOOL_PERCENT))
                    {
                        Cell1.SetCellDouble(i, InsertIndex, PageIndex, 0);
                    }
                    else
                    {
                        Cell1.S(i, InsertIndex, PageIndex, "");
                    }
                }

                if (!util.StringIsEmpty(colTip))
                {
                    Cell1.SetCellTip(i, InsertIndex, PageIndex, colTip);
                }
            }
            Cell1.MoveToCell(2, InsertIndex);
            SetBtnEnable(InsertIndex, PageIndex);
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int PageIndex = Cell1.GetCurSheet();
            int DeleteIndex = Cell1.GetCurrentRow();
            // When the deleted row holds ADDLAST and the row above is not FIXLAST, the marker
            // moves up so the block still has an end marker.
            if (Cell1.GetCellNote(2, DeleteIndex, PageIndex) == "ADDLAST" && Cell1.GetCellNote(2, DeleteIndex - 1, PageIndex) != "FIXLAST")
            {
                Cell1.SetCellNote(2, DeleteIndex - 1, PageIndex, "ADDLAST");
            }
            // The row is removed from the grid and from the save list together, so row numbers in
            // both stay in step.
            Cell1.DeleteRow(DeleteIndex, 1, PageIndex);
            DeleteFormula(DeleteIndex);
            Cell1.CalculateAll();
            Cell1.MoveToCell(2, DeleteIndex - 1);
            SetBtnEnable(DeleteIndex - 1, PageIndex);
        }
        #endregion
        private void Cell1_ChangeCell(object sender, _DCell2000Events_ChangeCellEvent e)
        {
            // One change is enough to mark the form as modified, so the handler removes itself on
            // its first call. It is attached once, at the end of the single-argument constructor.
            uiModified = true;
            //注销当前事件
            Cell1.ChangeCell -= cellEventHandler;
        }

        /// <summary>
        /// Yes saves only if validation passes; otherwise, or when the save fails, the close is
        /// cancelled so the entries can be corrected. No closes without saving, and Cancel keeps
        /// the form open. No prompt is shown when the report is read-only.
        /// </summary>
        private void ReportInputForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (uiModified && canModify)
            {
                DialogResult result = util.ShowCancelQuestionMessage("报表数据已经过修改，是否保存？");
                if (result == DialogResult.Yes)
                {
                    if (!ValidateData())//有效性检查
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        btnSave_ItemClick(this, null);
                        e.Cancel = uiModified;
                    }
                }
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
            // After any save in this session, the user is reminded about the financial statements
            // for these three reports, unless ZFZJGLX is 1.
            if (IsHasSave)
            {
                if (m_RepCode.Equals("21001398") || m_RepCode.Equals("21001399") || m_RepCode.Equals("21001302"))
                {
                    // zbnsrmxbbh is 0 for 21001398 and 21001399 and 1 for 21001302.
                    int zbnsrmxbbh = -1;
                    if (m_RepCode.Equals("21001398") || m_RepCode.Equals("21001399"))
                    {
                        zbnsrmxbbh = 0;
                    }
                    if (m_RepCode.Equals("21001302"))
                    {
                        zbnsrmxbbh = 1;
                    }
                    //总分支机构形式为总机构：不需财务报表审批通过
                    if (GlobalInfo.EnterpriseInfo.ZFZJGLX == 1)
                    {
                        return;
                    }
                    if (!PeldaLin.GARVODOR.BaseClasses.Singleton<PeldaLin.GARVODOR.FullBizStatusSrv.FullBizStatusService>.Instance.IsFinancialAudit(zbnsrmxbbh))
                    {
                        util.ShowInfoMessage("您尚未完成财务报表的填写，请继续录入财务报表！");
                    }
                }
            }
        }

        /// <summary>
        /// Setting approve to 0 stops sheet labels from being renamed.
        /// </summary>
        private void Cell1_AllowEditSheetLabel(object sender, _DCell2000Events_AllowEditSheetLabelEvent e)
        {
            e.approve = 0;
        }
        //录入检查
        private void Cell1_EditFinish(object sender, _DCell2000Events_EditFinishEvent e)
        {
            int Iow = Cell1.GetCurrentRow();
            int Icol = Cell1.GetCurrentCol();
            int NType = Cell1.GetCellNumType(Icol, Iow, 0);
            if (NType == 1)//数值型
            {
                // Numbers whose absolute value is 1e12 or more are refused. For example,
                // 999999999999.99 passes but 1000000000000 does not. Setting approve to 0 rejects
                // the entry.
                double money = Math.Abs(util.StrToDouble(e.text));
                if (money >= MAXCELLVALUE)
                {
                    util.ShowErrorMessage("数值超出范围，请重新录入！");
                    e.approve = 0;
                    return;
                }
            }
            else if (NType == 5)//比率型
            {
                // Rates must lie between 0 and 1, so 15% is entered as 0.15.
                double rate = util.StrToDouble(e.text);
                if (rate < 0 || rate > 1)
                {
                    util.ShowErrorMessage("数值超出范围（0.00-1.00之间），请重新录入！");
                    e.approve = 0;
                    return;
                }
            }
            if (m_RepCode == "21001416" && NType == 1)
            {
                // The typed value is written before approval so the formula at column 18, row 1 is
                // evaluated with it. If the result is negative, column 7 of the six rows ending
                // three rows above the last row is set to zero and locked; otherwise those cells
                // are opened. For example, 40 rows gives rows 32 to 37.
                Cell1.SetCellDouble(Icol, Iow, 0, util.StrToDouble(e.text));
                string finalFormula = Cell1.GetFormula(18, 1, 0);
                int achRow = 2;
                double temValue = Cell1.CalcNumFormula(finalFormula, 18, 1, 0, ref achRow);
                int totalRow = Cell1.GetRows(0) - 3;
                int startLock = totalRow - 5;
                for (int i = startLock; i <= totalRow; i++)
                {
                    if (temValue < 0)
                    {
                        Cell1.SetCellDouble(7, i, 0, 0);
                    }
                    Cell1.SetCellInput(7, i, 0, temValue < 0 ? (int)CELLSTYLE.NO_OPEN_CELLOR : (int)CELLSTYLE.WITH_OPEN_CELLOR);
                }
            }

            if (m_RepCode == "21001408")
            {
                if (NType == (int)(CELLBOOL.CELLBOOL_NUMBER) || NType == (int)(CELLBOOL.CELLBOOL_PERCENT))
                {
                    if (Icol == 3 || Icol == 4) 
                    {
                        if (Iow >= 27 && Iow <= 30)
                        {
                            // The typed value is written first so the formulas below read it
                            // instead of the old value.
                            Cell1.SetCellDouble(Icol, Iow, 0, util.StrToDouble(e.text));
                        }
                    }

                    if (Icol == 4 && Iow == 27)
                    {
                        // D27 sets column 4 of rows 28 to 30 to 14%, 2.5% and 2% of D27, rounded
                        // to two decimals; for example, 10000 gives 1400, 250 and 200. Column 5
                        // then takes C minus D, or 0 when that is negative.
                        double t1 = CalcNumFormula("round(D27*0.14,2)");
                        double t2 = CalcNumFormula("round(D27*0.025,2)");
                        double t3 = CalcNumFormula("round(D27*0.02,2)");
                        Cell1.SetCellDouble(4, 28, 0, t1);
                        Cell1.SetCellDouble(4, 29, 0, t2);
                        Cell1.SetCellDouble(4, 30, 0, t3);

                        double t4 = CalcNumFormula("round(if((C28-D28)>=0,(C28-D28),0),2)");
                        double t5 = CalcNumFormula("round(if((C29-D29)>=0,(C29-D29),0),2)");
                        double t6 = CalcNumFormula("round(if(C30-D30>=0,C30-D30,0.00),2)");
                        Cell1.SetCellDouble(5, 28, 0, t4);
                        Cell1.SetCellDouble(5, 29, 0, t5);
                        Cell1.SetCellDouble(5, 30, 0, t6);
                    }
                    // Editing column 3 or 4 in rows 28 to 30 recalculates only that row's column
                    // 5. For example, C29 = 300 and D29 = 250 gives 50, and C29 = 200 gives 0.
                    if (Icol == 3 || Icol == 4)
                    {
                        if (Iow >= 28 && Iow <= 30)
                        {
                            double c=0;
                            switch (Iow)
                            {
                                case 28:
                                    c = CalcNumFormula("round(if((C28-D28)>=0,(C28-D28),0),2)");
                                    break;
                                case 29:
                                    c = CalcNumFormula("round(if((C29-D29)>=0,(C29-D29),0),2)");
                                    break;
                                case 30:
                                    c = CalcNumFormula("round(if(C30-D30>=0,C30-D30,0.00),2)");
                                    break;
                            }
                            Cell1.SetCellDouble(5, Iow, 0, c);
                        }
                    }
                }
            }
            e.approve = 1;
        }

        /// <summary>
        /// Evaluates the formula with column 1, row 1 of sheet 0 as its own cell.
        /// </summary>
        private double CalcNumFormula(string formula)
        {
            int achRow = 0;
            return Cell1.CalcNumFormula(formula, 1, 1, 0, ref achRow);
        }

        /// <summary>
        /// Scans column 1 from row 7 down to the row whose column 1 reads "合计", skipping iRow, and
        /// returns false if another row already holds cGJ. The scan relies on that "合计" row
        /// existing.
        /// </summary>
        private bool EditValid(int iRow, string cGJ)
        {
            int iRowMax = 7;
            while (true)
            {
                if (iRowMax == iRow)
                {
                    iRowMax++;
                    continue;
                }
                if (Cell1.GetCellString(1, iRowMax, 0) == "合计")
                {
                    break;
                }
                else
                {
                    if (Cell1.GetCellString(1, iRowMax, 0) == cGJ)
                    {
                        return false;
                    }
                    iRowMax++;
                }
            }
            return true;
        }
        private void Cell1_DropCellSelected(object sender, _DCell2000Events_DropCellSelectedEvent e)
        {
            if (m_RepCode == "21001314")
            {
                int iRow = e.row;
                int iCol = e.col;
                if (iCol == 1)
                {
                    // The selected country is cleared again when another row already holds it.
                    string cGJ = Cell1.GetCellString2(iCol, iRow, 0);
                    if (!EditValid(iRow, cGJ))
                    {
                        util.ShowErrorMessage("国家不能重复，请重新录入！");
                        Cell1.SetCellString(iCol, iRow, 0, "");
                    }
                }
            }
            if (m_RepCode == "21001411")
            {
                int iRow = e.row;
                int iCol = e.col;
                if (iCol == 1)
                {
                    string cGJ = Cell1.GetCellString2(iCol, iRow, 0);
                    if (!EditValid(iRow, cGJ))
                    {
                        util.ShowErrorMessage("国家不能重复，请重新录入！");
                        Cell1.SetCellString(iCol, iRow, 0, "");
                    }
                }
            }
            if (m_RepCode == "21001343" || m_RepCode == "21001344")
            {
                int iRow = e.row;
                int iCol = e.col;
                if (iCol == 1)
                {
                    string gjdqMc = Cell1.GetCellString2(iCol, iRow, 0);
                    // Fills the next columns from the selected country name through the GJDQSET
                    // lookups, so those cells follow the drop-down choice.
                    string gbmc = ElriVia.GJDQSET.FindGLFGJ(gjdqMc);
                    Cell1.SetCellString(4, iRow, 0, gbmc);
                }
            }

            if (m_RepCode == "21001348")
            {
                int iRow = e.row;
                int iCol = e.col;
                if (iCol == 1)
                {
                    string gjdqMc = Cell1.GetCellString2(iCol, iRow, 0);
                    string gbmc = ElriVia.GJDQSET.FindGLFGJ(gjdqMc);
                    Cell1.SetCellString(3, iRow, 0, gbmc);
                    gbmc = ElriVia.GJDQSET.FindGLSBH(gjdqMc);
                    Cell1.SetCellString(4, iRow, 0, gbmc);
                }
            }

            if (m_RepCode == "21001347")
            {
                int iRow = e.row;
                int iCol = e.col;
                if (iCol == 2)
                {
                    string gjdqMc = Cell1.GetCellString2(iCol, iRow, 0);
                    string gbmc = ElriVia.GJDQSET.FindGLFGJ(gjdqMc);
                    Cell1.SetCellString(3, iRow, 0, gbmc);
                }
            }
        }

        #region 关联报表计算
        /// <summary>
        /// Counts the stored cells for the report across the whole accounting year, in any period,
        /// for enterprise id NSRDZDAH. Any count above zero means the report has data.
        /// </summary>
        private bool IsReportData(string cReportCode)
        {
            string strSQL = "select count(*) from FT_CL_CellData where cRepCode = '"
                + cReportCode + "' and cYear = '" + JalraDex.Data.ApplicationConfig.AccYear + "'"
                + " and iEnpInfoID=" + GlobalInfo.EnterpriseInfo.NSRDZDAH;
            return JalraDex.util.DataUtil.GetIFromSQL(strSQL) > 0;
        }

        private bool IsReportData(string cReportCode,
            string cYear, string cPeriod)
        {
            string strSQL = "select count(*) from FT_CL_CellData where cRepCode = '"
                + cReportCode + "' and cYear = '" + cYear + "'"
                + " and cPeriod='" + cPeriod + "'"
                + " and iEnpInfoID=" + GlobalInfo.EnterpriseInfo.NSRDZDAH;
            return JalraDex.util.DataUtil.GetIFromSQL(strSQL) > 0;
        }

        /// <summary>
        /// Reloads the stored values after a hidden save has rewritten them, recalculates, and
        /// marks the form modified so that closing asks to save again.
        /// </summary>
        private void RefreshReport()
        {
            //重读
            m_CellDataList = PubDBClass.FTCLCellData.FindAll(ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, m_RepCode);
            //回填数据显示到表格
            if (m_CellDataList.Count > 0)
            {
                for (int i = 0; i < m_CellDataList.Count; i++)
                {
                    FTCLCellData info = (FTCLCellData)m_CellDataList[i];
                    if (util.StringIsEmpty(info.CFlag))
                    {
                        int num = Cell1.GetCellNumType(info.ICol, info.IRow, info.IPageNumber);
                        if (num == (int)(CELLBOOL.CELLBOOL_NUMBER) || num == (int)(CELLBOOL.CELLBOOL_PERCENT))
                        {
                            Cell1.SetCellDouble(info.ICol, info.IRow, info.IPageNumber, util.StrToDouble(info.CValue));
                        }
                        else
                        {
                            Cell1.SetCellString(info.ICol, info.IRow, info.IPageNumber, info.CValue);
                        }
                    }
                    else
                    {
                        //判断是否插入
                        string CFlag = Cell1.GetCellNote(1, info.IRow, info.IPageNumber);
                        // A flagged record triggers adding a row when the column-1 note on its row
                        // does not start with the stored flag. The row is added before the value
                        // is written.
                        if (!CFlag.StartsWith(info.CFlag))
                        {
                            Cell1.MoveToCell(1, info.IRow - 1);
                            btnAdd_ItemClick(null, null);
                        }
                        int num = Cell1.GetCellNumType(info.ICol, info.IRow, info.IPageNumber);
                        if (num == (int)(CELLBOOL.CELLBOOL_NUMBER) || num == (int)(CELLBOOL.CELLBOOL_PERCENT))
                        {
                            Cell1.SetCellDouble(info.ICol, info.IRow, info.IPageNumber, util.StrToDouble(info.CValue));
                        }
                        else
                        {
                            Cell1.SetCellString(info.ICol, info.IRow, info.IPageNumber, info.CValue);
                        }
                    }
                    if (!util.StringIsEmpty(info.CHint))
                    {
                        Cell1.SetCellTip(info.ICol, info.IRow, info.IPageNumber, info.CHint);
                    }
                }
            }
            CaluReportByFormula(m_report.FTBusModalReportFormulas_Calu);
            Cell1.CalculateAll();
            uiModified = true;
        }

        /// <summary>
        /// Lists the reports to recalculate and save after cReportCode is saved, in the order they
        /// must run. A report is listed only if it already has stored data for the year, so reports
        /// with no data are not created here. 21001303 can appear twice so it is recalculated both
        /// before and after 21001311. For example, saving 21001307 gives 21001303, 21001311,
        /// 21001303 when all of them have data.
        /// </summary>
        private System.Collections.IList GetGLReportList(string cReportCode)
        {
            System.Collections.IList lst = new System.Collections.ArrayList();
            //在线申报
            //群组1：取数，计算成功后自动保存：
            if (cReportCode == "21001303")
            {
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001304")
            {
                if (IsReportData("21001315"))
                {
                    lst.Add("21001315");
                }
                if (IsReportData("21001309"))
                {
                    lst.Add("21001309");
                }
                if (IsReportData("21001310"))
                {
                    lst.Add("21001310");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001305")
            {
                if (IsReportData("21001307"))
                {
                    lst.Add("21001307");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001306")
            {
                if (IsReportData("21001309"))
                {
                    lst.Add("21001309");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001307")
            {
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001308")
            {
                if (IsReportData("21001305"))
                {
                    lst.Add("21001305");
                }
                if (IsReportData("21001309"))
                {
                    lst.Add("21001309");
                }
                if (IsReportData("21001310"))
                {
                    lst.Add("21001310");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001309")
            {
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001310")
            {
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001311")
            {
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001312")
            {
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001313")
            {
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001314")
            {
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001315")
            {
                if (IsReportData("21001309"))
                {
                    lst.Add("21001309");
                }
                if (IsReportData("21001310"))
                {
                    lst.Add("21001310");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001316")
            {
                if (IsReportData("21001309"))
                {
                    lst.Add("21001309");
                }
                if (IsReportData("21001310"))
                {
                    lst.Add("21001310");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001317")
            {
                if (IsReportData("21001309"))
                {
                    lst.Add("21001309");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001318")
            {
                if (IsReportData("21001309"))
                {
                    lst.Add("21001309");
                }
                if (IsReportData("21001310"))
                {
                    lst.Add("21001310");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
                if (IsReportData("21001311"))
                {
                    lst.Add("21001311");
                }
                if (IsReportData("21001303"))
                {
                    lst.Add("21001303");
                }
            }
            else if (cReportCode == "21001399")
            {
                // For 21001399 only 21001396 follows. It is included only for years after 2007,
                // and only when it has data for the current period rather than for any period of
                // the year.
                if (Convert.ToInt32(ApplicationConfig.AccYear) > 2007 && IsReportData("21001396", ApplicationConfig.AccYear,
                    ApplicationConfig.AccPeriod))
                {
                    lst.Add("21001396");
                }
            }
            else if (cReportCode == "21001402" || cReportCode == "21001403")
            {
                if (IsReportData("21001413"))
                {
                    lst.Add("21001413");
                }
                if (IsReportData("21001408"))
                {
                    lst.Add("21001408");
                }
                if (IsReportData("21001401"))
                {
                    lst.Add("21001401");
                }
                if (IsReportData("21001409"))
                {
                    lst.Add("21001409");
                }
                if (IsReportData("21001401"))
                {
                    lst.Add("21001401");
                }
            }
            else if (cReportCode == "21001404" || cReportCode == "21001405"
                || cReportCode == "21001406" || cReportCode == "21001410"
                || cReportCode == "21001411" || cReportCode == "21001412"
                || cReportCode == "21001413" || cReportCode == "21001414"
                || cReportCode == "21001415" || cReportCode == "21001416")
            {
                if (IsReportData("21001408"))
                {
                    lst.Add("21001408");
                }
                if (IsReportData("21001401"))
                {
                    lst.Add("21001401");
                }
                if (IsReportData("21001409"))
                {
                    lst.Add("21001409");
                }
                if (IsReportData("21001401"))
                {
                    lst.Add("21001401");
                }
            }
            else if (cReportCode == "21001407" || cReportCode == "21001408")
            {
                if (IsReportData("21001401"))
                {
                    lst.Add("21001401");
                }
                if (IsReportData("21001409"))
                {
                    lst.Add("21001409");
                }
                if (IsReportData("21001401"))
                {
                    lst.Add("21001401");
                }
            }
            else if (cReportCode == "21001401")
            {
                if (IsReportData("21001409"))
                {
                    lst.Add("21001409");
                }
                if (IsReportData("21001401"))
                {
                    lst.Add("21001401");
                }
            }
            else if (cReportCode == "21001409")
            {
                if (IsReportData("21001401"))
                {
                    lst.Add("21001401");
                }
                if (IsReportData("21001409"))
                {
                    lst.Add("21001409");
                }
            }
            return lst;
        }

        private void AutoCaluGLReport(string cReportCode)
        {
            // Each hidden form is built, saved and closed before the next one is built. Later
            // reports in the list therefore load the values that the earlier ones have just
            // stored, which makes the list order the recalculation order.
            System.Collections.IList lst = GetGLReportList(cReportCode);
            for (int i = 0; i < lst.Count; i++)
            {
                //情况三：A报表数据是依据B报表的数据计算而来
                //由于C报表是依据B报表的数据而计算而来，因此需要在保存B报表的数据同时
                ReportInputForm frm = new ReportInputForm(lst[i].ToString());
                // m_HideCall is set before the save, so the hidden form's btnSave_ItemClick skips
                // AutoCaluGLReport. Without it, each dependent save would start its own chain of
                // dependent saves.
                frm.m_HideCall = true;
                frm.btnSave_ItemClick(null, null);
                frm.Close();
            }
            // The hidden forms left the engine and the report code on their own grids.
            ElriVia.telnozoExpr.ExpressionEngine.FCell = Cell1;
            ApplicationConfig.RepCode = m_report.CRepCode;
            // For these two codes the dependent list contains this same report, so a hidden save
            // has already rewritten its stored cells. The grid is reloaded from the database to
            // match.
            if (cReportCode == "21001303" || cReportCode == "21001311")
            {
                RefreshReport();
            }
        }

        #endregion
        #region 有效性检查

        /// <summary>
        /// 有效性检查
        /// </summary>
        private bool ValidateData()
        {
            bool flag = true;
            Hashtable ht = new Hashtable();
            ht.Add("21001398", "核定征收企业所得税纳税申报表");
            ht.Add("21001399", "企业所得税预缴纳税申报表");
            ht.Add("21001396", "汇总纳税分支机构企业所得税分配表");
            ht.Add("21001409", "附表四税前弥补亏损明细表");
            ht.Add("21001408", "附表三纳税调整项目明细表");
            ht.Add("21001416", "附表十一长期股权投资所得（损失）明细表");
            ht.Add("21001411", "附表六境外所得税抵免计算明细表");
            ht.Add("21001417", "企业所得税年度纳税（汇算）申报表(B类)");
            // The open edit is committed and the grid redrawn before any cell is read, so the
            // checks see the value that was typed last.
            SaveCurrentCell();
            //刷新窗体
            Cell1.ReDraw();
            int intPageIndex = Cell1.GetCurSheet();
            //修补申报
            if (bizserv.IsRepairPt)
            {
                // In a repair declaration the amount may not fall below the value captured when
                // the form opened. The cell read depends on the report and on whether the year is
                // after 2007.
                double num=0;
                if (m_RepCode.Equals("21001398"))
                {
                    if (Convert.ToInt32(ApplicationConfig.AccYear) > 2007)
                    {
                        num = Cell1.GetCellDouble(6, 21, 0);
                    }
                    else
                    {
                        num = Cell1.GetCellDouble(4, 15, 0);
                    }

                }
                else if (m_RepCode.Equals("21001399"))
                {
                    if (Convert.ToInt32(ApplicationConfig.AccYear) > 2007)
                    {
                        num = Cell1.GetCellDouble(7, 19, 0);
                    }
                    else
                    {
                        num = Cell1.GetCellDouble(6, 17, 0);
                    }
                }
                if ((m_RepCode.Equals("21001398") && num < oldOverpayIncomeTax) ||
                    (m_RepCode.Equals("21001399") && num < oldOverpayIncomeTax))
                {
                    util.ShowInfoMessage(ht[m_RepCode] + "更正时，应补退税额不得小于上次申报成功应补退税额！\r\n上次申报成功应补退税额：" +
                        oldOverpayIncomeTax.ToString());
                    flag = false;
                }
            }
            if (m_RepCode == "21001396" && Convert.ToInt32(ApplicationConfig.AccYear) > 2007)
            {
                DateTime tem;
                // Both dates in row 4, in columns 3 and 5, must parse with DateTime.TryParse,
                // which uses the current culture.
                if (!DateTime.TryParse(Cell1.GetCellString(3, 4, 0), out tem) || !DateTime.TryParse(Cell1.GetCellString(5, 4, 0), out tem))
                {
                    util.ShowInfoMessage(ht[m_RepCode] + "必须录入分配比例有效期的起止日期！\r\n日期格式：年-月-日");
                    flag = false;
                }
                // The tolerance of 0.00001 lets a value just below zero from rounding pass the
                // check.
                if (Cell1.GetCellDouble(7, 7, 0) < -0.00001)
                {
                    util.ShowInfoMessage(ht[m_RepCode] + "总机构“三项因素”的“合计”数，要求必须大于0，请核对！");
                    flag = false;
                }
            }
            #region 附表四税前弥补亏损明细表(2007B版)
            //附表四税前弥补亏损明细表(2007B版)
            else if (m_RepCode == "21001409")
            {
                // In rows 8 to 12, each of columns 7 to 11 must lie between 0 and the absolute
                // value of column 6, and must be 0 when column 6 is not negative. For example,
                // -500 in column 6 allows 0 to 500, while 300 requires zeros. The first bad row is
                // reported as row i - 7 and ends the check.
                for (int i = 8; i <= 12; i++)
                {
                    double curYKE = Cell1.GetCellDouble(6, i, 0);
                    double curYKEAbs = Math.Abs(curYKE);
                    for (int j = 7; j <= 11; j++)
                    {
                        double tempKE = Cell1.GetCellDouble(j, i, 0);
                        if ((tempKE <= curYKEAbs && tempKE >= 0) == false)
                        {
                            flag = false;
                            break;
                        }
                        else if (curYKE >= 0 && tempKE != 0)
                        {
                            flag = false;
                            break;
                        }
                    }
                    if (flag == false)
                    {
                        util.ShowInfoMessage(ht[m_RepCode] + "第" + (i - 7).ToString() + "行\"以前年度亏损弥补额\"栏目填写有误，请核对！");
                        return flag;
                    }
                }
                //判断是否存在弥补亏损审批和有没有做出选择的
                if (Cell1.GetCellDouble(12, 13, 0) != 0 && CheckExistJMSP("0203011") == false)
                {
                    // A nonzero value at column 12, row 13 requires CheckExistJMSP("0203011") to
                    // find a record.
                    util.ShowInfoMessage(ht[m_RepCode] + "系统尚未有“弥补亏损”审批信息，请去主管税务机关办理“弥补亏损”审批手续！");
                    flag = false;
                }
            }
            #endregion
            #region//附表三纳税调整项目明细表(2007B版)
            else if (m_RepCode == "21001408")
            {
                // Column 3 of row 9 must not be below column 4. A failure returns at once, before
                // the row checks.
                double c = Cell1.GetCellDouble(3, 9, 0);
                double d = Cell1.GetCellDouble(4, 9, 0);
                if (c < (d))
                {
                    util.ShowInfoMessage(ht[m_RepCode] + "第4行“账载金额”必须大于等于“税收金额”，请核对！");
                    return false;
                }

                // Rows 6 to 63 are shown to the user as rows 1 to 58 (row minus 5), and the shown
                // rows listed below are skipped. On each checked row, columns 5 and 6 must both be
                // non-negative, and at most one of them may be above zero. For example, 100 and 0
                // passes, but 100 and 50 fails.
                for (int i = 6; i <= 63; i++)
                {
                    switch (i - 5)
                    {
                        case 1:
                        case 20:
                        case 27:
                        case 36:
                        case 41:
                        case 47:
                        case 51:
                        case 52:
                        case 53:
                        case 54:
                        case 58:
                        case 59:
                            continue;
                    }

                    double t1 = Cell1.GetCellDouble(5, i, 0);
                    double t2 = Cell1.GetCellDouble(6, i, 0);
                    if (t1 < 0 || t2 < 0)
                    {
                        util.ShowInfoMessage(ht[m_RepCode] + "第" + (i - 5).ToString() + "行填写有误," +
                            "调增金额栏、调减金额栏必须大于等于0，请核对！");
                        return false;
                    }
                    if (t1 > 0 && t2 > 0)
                    {
                        util.ShowInfoMessage(ht[m_RepCode] + "第" + (i - 5).ToString() + "行填写有误,调增金额栏、调减金额不可" +
                            "同时存在大于0的数字，请核对！");
                        return false;
                    }
                }
            }
            #endregion
            #region //附表十一长期股权投资所得（损失）明细表(2008A版)
            //附表十一长期股权投资所得（损失）明细表(2008A版)

            else if (m_RepCode == "21001416")
            {
                // In rows 8 to 15, a negative value in column 16 requires an approval record for
                // 0103014. The first missing record ends the loop.
                for (int i = 8; i < 16; i++)
                {
                    double v = Cell1.GetCellDouble(16, i, 0);
                    if (v < 0)
                    {
                        if (CheckExistJMSP("0103014") == false)
                        {
                            util.ShowInfoMessage(ht[m_RepCode] + "系统尚未有“企业财产损失”审批信息，请去主管税务机关办理“企业财产损失”审批手续！");
                            flag = false;
                            break;
                        }
                    }
                }
            }
            #endregion
            #region //附表六境外所得税抵免计算明细表(2008A版)
            //附表六境外所得税抵免计算明细表(2008A版)
            else if (m_RepCode == "21001411")
            {
                //遍历行
                int iRow = 7;
                // Messages for this report are collected and shown together rather than returned
                // one at a time. The first loop runs down to the row whose column 2 reads "合计",
                // and the second down to the row whose column 15 reads "*". Each loop runs only
                // until it finds that marker. Rows are shown as iRow - 6.
                string str = "";
                while (Cell1.GetCellString(2, iRow, 0) != "合计")
                {
                    double VD7 = Cell1.GetCellDouble(7, iRow, 0);
                    double VD8 = Cell1.GetCellDouble(8, iRow, 0);
                    // When column 7 is not negative, column 8 may not exceed it; otherwise column
                    // 8 must be 0.
                    if (VD7 >= 0)
                    {
                        if (VD8 > VD7)
                        {
                            str += ht[m_RepCode] + "第" + (iRow - 6).ToString() + "行“可弥补境内亏损”应该小于等于“弥补亏损前境外应税所得额”，请核对！\r\n";
                        }
                    }
                    else
                    {
                        if (VD8 != 0)
                        {
                            str += ht[m_RepCode] + "第" + (iRow - 6).ToString() + "行“可弥补境内亏损”应该等于0，请核对！\r\n";
                        }
                    }
                    iRow++;
                }

                iRow = 7;
                while (Cell1.GetCellString(15, iRow, 0) != "*")
                {
                    double VD12 = Cell1.GetCellDouble(12, iRow, 0);
                    double VD13 = Cell1.GetCellDouble(13, iRow, 0);
                    double VD14 = Cell1.GetCellDouble(14, iRow, 0);
                    double VD15 = Cell1.GetCellDouble(15, iRow, 0);
                    double VD16 = Cell1.GetCellDouble(16, iRow, 0);
                    // Column 14 must equal the smaller of columns 12 and 13. For example, with 800
                    // in column 12 and 500 in column 13, column 14 must be 500. Column 16 must lie
                    // between 0 and column 15.
                    if (VD13 <= VD12)
                    {
                        if (VD13 != VD14)
                        {
                            str += ht[m_RepCode] + "第" + (iRow - 6).ToString() + "行的“境外所得税款抵免限额”应该小于等于“本年可抵免的境外所得税款”，请核对！\r\n";
                        }
                    }
                    else
                    {
                        if (VD12 != VD14)
                        {
                            str += ht[m_RepCode] + "第" + (iRow - 6).ToString() + "行的“境外所得可抵免税额”应该小于等于“本年可抵免的境外所得税款”，请核对！\r\n";
                        }
                    }
                    if (VD16 < 0)
                    {
                        str += ht[m_RepCode] + "第15列" + (iRow - 6).ToString() + "行金额应该大于等于0，请核对！\r\n";
                    }
                    else if (VD16 > VD15)
                    {
                        str += ht[m_RepCode] + "第" + (iRow - 6).ToString() + "行的“本年可抵免以前年度所得税额”应该小于等于“未超过境外所得税款抵免限额的余额”，请核对！\r\n";
                    }
                    iRow++;
                }
                if (!String.IsNullOrEmpty(str))
                {
                    util.ShowInfoMessage(str);
                    flag = false;
                }
            }
            #endregion
            #region //国税企业所得税年度纳税（汇算）申报表
            else if (m_RepCode == "21001417")
            {
                // Column 6 of row 19 must not exceed row 18; these are shown as rows 13 and 12.
                if (Cell1.GetCellDouble(6, 19, 0) > Cell1.GetCellDouble(6, 18, 0))
                {
                    util.ShowInfoMessage(ht[m_RepCode] + "第13行的金额必须小于等于第12行的值，请核对！");
                    flag = false;
                }
            }
            #endregion
            #region 新企业所得税附表一国民经济行业
            else if (m_RepCode == "21001410" && Cell1.GetCellDouble(3, 38, 0) > 0 && String.IsNullOrEmpty(Cell1.GetCellString(3, 51, 0)))
            {
                // An industry must be selected once column 3, row 38 is positive.
                util.ShowInfoMessage("请选择一个所属行业！");
                flag = false;
            }
            #endregion
            return flag;
        }

        /// <summary>
        /// 检测是否存在审批信息且没有选择
        /// </summary>
        /// <param name="jmcode"></param>
        /// <returns></returns>
        private bool CheckExistJMSP(string jmcode)
        {
            // The approval must cover the whole year before DeclarationYear: it starts on or
            // before the first day and ends on or after the last day of that year. Only records
            // with YXBZ 'Y' and QXBZ 'N' count.
            string nd = (Convert.ToInt32(GlobalInfo.SysInfo.DeclarationYear) - 1).ToString();
            string d = nd + "-01-01", c = nd + "-12-31";
            string result = "";
            // The LOCAL database type takes dates between # signs and the others take quoted
            // strings. The two queries are otherwise the same.
            if (GlobalInfo.SysInfo.DBType == PeldaLin.GARVODOR.AppConfigService.DataBaseType.LOCAL)
            {
                result = "SELECT count(*) FROM GARVODOR_WS_JMS_SPJG WHERE NSRDZDAH ="
+ PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH + " AND ZSXM_DM = '04'  AND YXBZ='Y' AND QXBZ='N' AND SSSQ_Q<=#" + d + "# AND SSSQ_Z>=#" + c + "# and JMYY_DM='" + jmcode + "'";
            }
            else
            {
                result = "SELECT count(*) FROM GARVODOR_WS_JMS_SPJG WHERE NSRDZDAH ="
+ PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRDZDAH + " AND ZSXM_DM = '04'  AND YXBZ='Y' AND QXBZ='N' AND SSSQ_Q<='" + d + "' AND SSSQ_Z>='" + c + "' and JMYY_DM='" + jmcode + "'";
            }
            int num = int.Parse(JalraDex.Data.Connection.ExecuteScalar(result).ToString());
            return num > 0;
        }
        #endregion        

        private void Cell1_ButtonCellClicked(object sender, _DCell2000Events_ButtonCellClickedEvent e)
        {

        }

        /// <summary>
        /// Setting approve to 0 stops formulas from being typed into cells.
        /// </summary>
        private void Cell1_AllowInputFormula(object sender, _DCell2000Events_AllowInputFormulaEvent e)
        {
            e.approve = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportInputForm));
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnAdd = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarLargeButtonItem();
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
            this.btnCalu,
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnSave, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnAdd, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDelete, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnCalu, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnExportToExcel, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrior, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnNext, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPageSet, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrint, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnPrintPrivew, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnClose, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.btnDeclare, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.OptionsBar.UseWholeRow = true;
            this.bar1.Text = "工具栏";
            // 
            // btnSave
            // 
            this.btnSave.Caption = "保存";
            this.btnSave.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnSave.Glyph = ((System.Drawing.Image)(resources.GetObject("btnSave.Glyph")));
            this.btnSave.Id = 0;
            this.btnSave.Name = "btnSave";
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
            // btnCalu
            // 
            this.btnCalu.Caption = "清空";
            this.btnCalu.CaptionAlignment = DevExpress.XtraBars.BarItemCaptionAlignment.Right;
            this.btnCalu.Glyph = ((System.Drawing.Image)(resources.GetObject("btnCalu.Glyph")));
            this.btnCalu.Id = 9;
            this.btnCalu.Name = "btnCalu";
            this.btnCalu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCalu_ItemClick);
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
            this.pnlClient.Controls.Add(this.splHelp);
            this.pnlClient.Controls.Add(this.pnlBottom);
            this.pnlClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClient.Location = new System.Drawing.Point(0, 42);
            this.pnlClient.Name = "pnlClient";
            this.pnlClient.Size = new System.Drawing.Size(628, 419);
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
            this.Cell1.Size = new System.Drawing.Size(624, 387);
            this.Cell1.TabIndex = 1;
            this.Cell1.AllowInputFormula += new AxCELL50Lib._DCell2000Events_AllowInputFormulaEventHandler(this.Cell1_AllowInputFormula);
            this.Cell1.AllowEditSheetLabel += new AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler(this.Cell1_AllowEditSheetLabel);
            this.Cell1.Leave += new System.EventHandler(this.Cell1_Leave);
            this.Cell1.MouseLClick += new AxCELL50Lib._DCell2000Events_MouseLClickEventHandler(this.Cell1_MouseLClick);
            this.Cell1.MouseMoving += new AxCELL50Lib._DCell2000Events_MouseMovingEventHandler(this.Cell1_MouseMoving);
            this.Cell1.ButtonCellClicked += new AxCELL50Lib._DCell2000Events_ButtonCellClickedEventHandler(this.Cell1_ButtonCellClicked);
            // 
            // splHelp
            // 
            this.splHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splHelp.Location = new System.Drawing.Point(2, 389);
            this.splHelp.Name = "splHelp";
            this.splHelp.Size = new System.Drawing.Size(624, 3);
            this.splHelp.TabIndex = 13;
            this.splHelp.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.txtHelp);
            this.pnlBottom.Controls.Add(this.pnlTitle);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(2, 392);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(624, 25);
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
            this.txtHelp.Size = new System.Drawing.Size(620, 0);
            this.txtHelp.TabIndex = 5;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = CICReport.Properties.Resources.HelpBg;
            this.pnlTitle.Controls.Add(this.picHelp);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(2, 2);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(620, 23);
            this.pnlTitle.TabIndex = 8;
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
            this.picHelp.Click += new System.EventHandler(this.picHelp_Click);
            // 
            // toolTipController1
            // 
            this.toolTipController1.InitialDelay = 50;
            // 
            // ReportInputForm
            // 
            this.ClientSize = new System.Drawing.Size(628, 461);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportInputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "报表";
            this.Load += new System.EventHandler(this.ReportForm_Load);
            this.Leave += new System.EventHandler(this.ReportForm_Leave);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReportInputForm_FormClosing);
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
