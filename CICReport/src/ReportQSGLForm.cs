/*
 * Hosts a grid-based entry form for one report code. The constructor loads the report template and
 * the cell values saved for the configured accounting year and period. It then attaches dropdown
 * lists for that code, runs the report's calculation formulas and makes the sheet read-only unless
 * the business status allows editing. Edits arrive through the Cell1 event handlers, which check
 * numeric ranges, fill dependent cells after dropdown choices and steer Enter between the cells
 * listed as save formulas. For some codes, rows can be added or deleted; the row helpers keep the
 * ADD/ADDLAST/FIX/FIXLAST cell notes and the row numbers in the save-formula list in step with the
 * grid. Saving validates per report code, then replaces this report's rows in FT_CL_CellData
 * inside one transaction and advances the report status.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using JalraDex.Data;
using JalraDex.util;
using AxCELL50Lib;
using PubDBClass;
using PeldaLin.GARVODOR.GlobalInfo;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using CICReport.Properties;
using PeldaLin.GARVODOR.FullBizStatusSrv;
using ElriVia;
using PeldaLin.GARVODOR.BaseClasses;
using PeldaLin.GARVODOR.DataProveder.Service;
using PeldaLin.GARVODOR.DataProveder;
using JalraDex.CICTaxService;
using System.Collections.Generic;


namespace Report
{
    /// <summary>
    ///说明：主界面
    /// </summary>
    public class ReportQSGLForm : System.Windows.Forms.Form
    {
        #region 常量

        /// <summary>
        /// Exclusive upper bound on the absolute value of a type 1 numeric entry, enforced by
        /// Cell1_EditFinish through Math.Abs. For example, 999999999999 passes, while both
        /// 1000000000000 and -1000000000000 are refused.
        /// </summary>
        private const double MAXCELLVALUE = 1000000000000;

        #endregion

        /// <summary>
        /// Report definition set by InitReport. Its FTBusModalReportFormulas_Save list names every
        /// cell that is saved, tabbed to by Enter and shifted when rows are added or deleted.
        /// FTBusModalReportFormulas_Calu is the list run by CaluReportByFormula.
        /// </summary>
        public FTBusModalReport m_report = null;     //报表

        /// <summary>
        /// Saved FTCLCellData entries for this report in the configured year and period. They are
        /// loaded in the constructor, reloaded after a committed save and by RefreshReport, and
        /// searched by GetCellDataID.
        /// </summary>
        private IList m_CellDataList;               //单元格数据
        /// <summary>
        /// Report code given to the constructor; most report-specific branches below compare it
        /// with fixed code strings.
        /// </summary>
        private string m_RepCode;                   //报表代码

        private DataProviderService dataProv = Singleton<DataProviderService>.Instance;
        /// <summary>
        /// Source of the business status from GetQYSDSGLYWBZT. The constructor reads it twice:
        /// first to decide whether default header values are written, then to decide read-only
        /// mode.
        /// </summary>
        FullBizStatusService bizserv = Singleton<FullBizStatusService>.Instance;

        /// <summary>
        /// Used by btnSave_ItemClick to read and advance the stored report status after a save.
        /// </summary>
        private JalraDex.CICTaxService.CICTaxEventsService cictaxServ = JalraDex.CICTaxService.CICTaxEventsService.GetEventsService();

        private double oldOverpayIncomeTax = 0;                  //录入前多缴企业所得税   

        /// <summary>
        /// Decided at the end of the constructor from the business status; false makes the workbook
        /// read-only, disables saving and clearing, and hides add/delete.
        /// </summary>
        bool blnCanModify = true;//当前报表能否修改

        /// <summary>
        /// Set true by btnSave_ItemClick after SaveData returns and false by btnCalu_ItemClick
        /// after the saved rows are deleted.
        /// </summary>
        private bool IsHasSave = false;          //是否保存了数据，目的：报表自动返回时用于保存数据

        /// <summary>
        /// Whether the bottom help panel is expanded; picHelp_Click flips it together with the
        /// panel height and the icon.
        /// </summary>
        private bool m_IsOpen = false;           //帮助栏是否展开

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
        /// Grid control that holds the whole report. Every read, write, formula and row operation
        /// in this class goes through it, and CreateReport also hands it to the expression engine.
        /// </summary>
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

        /// <summary>
        /// 初始化报表
        /// </summary>
        /// <param name="cRepCode"></param>
        private void InitReport(string cRepCode)
        {
            // Looks the report definition up by the configured accounting year and period plus the
            // code. The constructor calls this before CreateReport, which reads CRepName and
            // CReportBlob from the result.
            m_report = FTBusModalReport.FindReport(JalraDex.Data.ApplicationConfig.AccYear, JalraDex.Data.ApplicationConfig.AccPeriod, cRepCode);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="cRepCode"></param>
        public ReportQSGLForm(string cRepCode)
        {
            // Designer setup runs first so that Cell1 and the toolbar items exist before they are
            // configured.
            InitializeComponent();

            this.Cell1.Login("<CELL_USER>", "<CELL_SERIAL>", "<CELL_PASSWORD>");
            this.Cell1.LocalizeControl(0x804);
            Cell1.ShowCellTip = false;         //不使用Cell自带的提示框

            m_RepCode = cRepCode;

            // Saved values are fetched here but are only written further down, after the template
            // is loaded and the dropdowns are set, so they land in the final cell layout.
            m_CellDataList = FTCLCellData.FindAll(JalraDex.Data.ApplicationConfig.AccYear, JalraDex.Data.ApplicationConfig.AccPeriod, m_RepCode);
            // The template must be loaded into Cell1 before any dropdown, value or formula call
            // below addresses its cells.
            InitReport(m_RepCode);
            CreateReport(m_report);

            // Each code block below attaches dropdown sources to fixed (column, row) cells of the
            // current sheet. For codes with growable lists, it also makes add/delete visible,
            // because InitializeComponent hides both buttons.
            if (m_RepCode == "21001341")
            {
                //国家地区
                string strDropList = GJDQSET.FindAll();
                // Column 3 gets the country list only where the cell is already in input mode 0,
                // so other rows in that column keep their template settings.
                int curSheet1 = Cell1.GetCurSheet();
                int rows = Cell1.GetRows(curSheet1);
                for (int rowIndex = 1; rowIndex < rows; rowIndex++)//取第0行0列即取得下拉框strDropList，故从第1行开始遍历
                {
                    int cellType = Cell1.GetCellInput(3, rowIndex, curSheet1);//判断此单元格是否为可输入下拉列表
                    if (cellType == 0)//cellType==0时表明此单元格为可输入下拉列表
                    {
                        Cell1.SetDroplistCell(3, rowIndex, curSheet1, strDropList, 0);
                    }

                }

                // Makes add/delete visible and enabled for this code; SetBtnEnable later narrows
                // Enabled to the row under the cursor.
                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnAdd.Enabled = true;
                btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnDelete.Enabled = true;
            }


            // Row 2, columns 3, 7 and 10, share one list. For this code, ValidateData later
            // requires all three cells to be non-blank.
            if (m_RepCode == "21001342")
            {
                // Fetched once and reused for all three cells; the last argument of
                // SetDroplistCell is 0 in every call in this class.
                String dropBox = GJDQSET.FindSF();
                int curSheet1 = this.Cell1.GetCurSheet();
                this.Cell1.SetDroplistCell(3, 2, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(7, 2, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(10, 2, curSheet1, dropBox, 0);
            }



            // The cells are set as two blocks of three rows each. Columns 5, 8 and 11 are the ones
            // Cell1_DropCellSelected and ValidateData read for this code.
            if (m_RepCode == "21001343")
            {
                //关联区域
                string dropBox1 = GJDQSET.FindGLQY();
                //国家地区
                string dropBox2 = GJDQSET.FindAll();
                //定价方法
                string dropBox3 = GJDQSET.FindDJFF();
                int curSheet1 = this.Cell1.GetCurSheet();

                // Column 5 rows get the region list; a choice there fills column 8 through
                // Cell1_DropCellSelected.
                this.Cell1.SetDroplistCell(5, 17, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 18, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 19, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 26, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 27, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 28, curSheet1, dropBox1, 0);

                this.Cell1.SetDroplistCell(8, 21, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(8, 22, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(8, 23, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(8, 30, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(8, 31, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(8, 32, curSheet1, dropBox2, 0);

                // Column 11 gets pricing methods; ValidateData requires a remark in column 12 when
                // the choice is the "other method" entry.
                this.Cell1.SetDroplistCell(11, 17, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(11, 18, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(11, 19, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(11, 26, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(11, 27, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(11, 28, curSheet1, dropBox3, 0);

                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnAdd.Enabled = true;
                btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnDelete.Enabled = true;
            }

            // Same column layout as the previous code but three rows higher. The variable order
            // differs: dropBox2 is the pricing-method list here, so column 11 still gets pricing
            // methods and column 8 still gets countries.
            if (m_RepCode == "21001344")
            {
                //关联区域
                string dropBox1 = GJDQSET.FindGLQY();
                //定价方法
                string dropBox2 = GJDQSET.FindDJFF();
                //国家地区
                string dropBox3 = GJDQSET.FindAll();
                int curSheet1 = this.Cell1.GetCurSheet();

                this.Cell1.SetDroplistCell(5, 14, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 15, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 16, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 23, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 24, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 25, curSheet1, dropBox1, 0);

                this.Cell1.SetDroplistCell(8, 18, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(8, 19, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(8, 20, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(8, 27, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(8, 28, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(8, 29, curSheet1, dropBox3, 0);

                this.Cell1.SetDroplistCell(11, 14, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(11, 15, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(11, 16, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(11, 23, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(11, 24, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(11, 25, curSheet1, dropBox2, 0);

                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnAdd.Enabled = true;
                btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnDelete.Enabled = true;
            }


            // Columns 4, 5 and 6 get the region, country and currency lists on rows 5–9 and 15–17.
            // A column 4 choice later fills column 5 through Cell1_DropCellSelected.
            if (m_RepCode == "21001347")
            {
                ////国家地区
                string dropBox1 = GJDQSET.FindAll();
                ////币种
                string dropBox2 = GJDQSET.FindBZ();
                //关联区域
                string dropBox3 = GJDQSET.FindGLQY();
                int curSheet1 = this.Cell1.GetCurSheet();

                this.Cell1.SetDroplistCell(4, 5, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(4, 6, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(4, 7, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(4, 8, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(4, 9, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(4, 15, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(4, 16, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(4, 17, curSheet1, dropBox3, 0);


                this.Cell1.SetDroplistCell(5, 5, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 6, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 7, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 8, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 9, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 15, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 16, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(5, 17, curSheet1, dropBox1, 0);

                this.Cell1.SetDroplistCell(6, 5, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(6, 6, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(6, 7, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(6, 8, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(6, 9, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(6, 15, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(6, 16, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(6, 17, curSheet1, dropBox2, 0);

                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnAdd.Enabled = true;
                btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnDelete.Enabled = true;

            }

            // Lists sit mostly on rows 27–30. A region choice in column 3 later fills columns 5
            // and 6 through Cell1_DropCellSelected.
            if (m_RepCode == "21001348")
            {

                //关联区域
                string dropBox1 = GJDQSET.FindGLQY();
                //持股类型
                string dropBox2 = GJDQSET.FindCGLX();

                int curSheet1 = this.Cell1.GetCurSheet();

                this.Cell1.SetDroplistCell(3, 27, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(3, 28, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(3, 29, curSheet1, dropBox1, 0);
                this.Cell1.SetDroplistCell(3, 30, curSheet1, dropBox1, 0);

                this.Cell1.SetDroplistCell(7, 27, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(7, 28, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(7, 29, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(7, 30, curSheet1, dropBox2, 0);


                //国家地区
                string dropBox3 = GJDQSET.FindAll();
                this.Cell1.SetDroplistCell(5, 27, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(5, 28, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(5, 29, curSheet1, dropBox3, 0);
                this.Cell1.SetDroplistCell(5, 30, curSheet1, dropBox3, 0);
                // Column 6, rows 16–18, receive dropBox2, which in this block holds the list
                // fetched with FindCGLX.
                this.Cell1.SetDroplistCell(6, 16, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(6, 17, curSheet1, dropBox2, 0);
                this.Cell1.SetDroplistCell(6, 18, curSheet1, dropBox2, 0);

                // Column 8, rows 19 and 20, get the FindSF list, and cell (8,10) gets the currency
                // list.
                string dropBox4 = GJDQSET.FindSF();
                this.Cell1.SetDroplistCell(8, 19, curSheet1, dropBox4, 0);
                this.Cell1.SetDroplistCell(8, 20, curSheet1, dropBox4, 0);

                string dropBox5 = GJDQSET.FindBZ();
                this.Cell1.SetDroplistCell(8, 10, curSheet1, dropBox5, 0);

                // Four header cells on sheet 0 are filled from SysInfo. This overwrites the
                // template text, but saved values applied further down can still replace them.
                this.Cell1.SetCellString(4, 4, 0, PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentKJYWRMC);
                this.Cell1.SetCellString(8, 4, 0, PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentNSRSBH);     
                this.Cell1.SetCellString(4, 5, 0, PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentKJYWRDZ);
                this.Cell1.SetCellString(8, 5, 0, PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentFDDBRXM);


                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnAdd.Enabled = true;
                btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnDelete.Enabled = true;
            }

            // Column 6 of rows 4 through 24 gets the same list.
            if (m_RepCode == "21001349")
            {
                String dropBox = GJDQSET.FindSF();
                int curSheet1 = this.Cell1.GetCurSheet();
                this.Cell1.SetDroplistCell(6, 4, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 5, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 6, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 6, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 7, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 8, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 9, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 10, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 11, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 12, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 13, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 14, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 15, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 16, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 17, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 18, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 19, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 20, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 21, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 22, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 23, curSheet1, dropBox, 0);
                this.Cell1.SetDroplistCell(6, 24, curSheet1, dropBox, 0);

                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnAdd.Enabled = true;
                btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnDelete.Enabled = true;
            }

          

            // Restores saved values in list order. An entry whose flag contains ADD first inserts
            // a grid row at its stored row through AddNewActiveRow, so the stored row index
            // becomes the insert position.
            if (m_CellDataList.Count > 0)
            {
                for (int iCellIndex = 0; iCellIndex < m_CellDataList.Count; iCellIndex++)
                {
                    FTCLCellData cellData = (FTCLCellData)m_CellDataList[iCellIndex];
                    if (!JalraDex.util.util.StringIsEmpty(cellData.CFlag) && cellData.CFlag.IndexOf("ADD") != -1)
                    {
                        AddNewActiveRow(cellData.IRow, cellData.IPageNumber);
                    }
                    // Types 1 and 5 get a double parsed from the stored text; every other type
                    // gets the text as stored.
                    int cellType = Cell1.GetCellNumType(cellData.ICol, cellData.IRow, cellData.IPageNumber);
                    if (cellType == 1 || cellType == 5)
                    {
                        Cell1.SetCellDouble(cellData.ICol, cellData.IRow, cellData.IPageNumber, JalraDex.util.util.StrToDouble(cellData.CValue));
                    }
                    else
                    {
                        Cell1.SetCellString(cellData.ICol, cellData.IRow, cellData.IPageNumber, cellData.CValue);
                    }
                    // A stored hint becomes the cell tip, and a stored flag becomes the cell note
                    // again. This is how ADD/FIX markers survive a reload and later steer
                    // SetBtnEnable and FindAddIndex.
                    if (!JalraDex.util.util.StringIsEmpty(cellData.CHint))
                    {
                        Cell1.SetCellTip(cellData.ICol, cellData.IRow, cellData.IPageNumber, cellData.CHint);
                    }
                    if (!JalraDex.util.util.StringIsEmpty(cellData.CFlag))
                    {
                        Cell1.SetCellNote(cellData.ICol, cellData.IRow, cellData.IPageNumber, cellData.CFlag);
                    }
                }
            }
            //set filled value
            if (m_RepCode.Equals("21001340"))
            {
               // Default header values (the year, the representative's name and today's date in
               // two cells) are written only while the status is neither Done nor SuspendDone.
               // They overwrite any values just restored into those four cells.
               MixState mixstate =bizserv.GetQYSDSGLYWBZT();
               if (mixstate != MixState.Done && mixstate != MixState.SuspendDone)
               {
                   Cell1.SetCellString(2, 2, 0, JalraDex.Data.ApplicationConfig.AccYear);
                   Cell1.SetCellString(2, 4, 0, PeldaLin.GARVODOR.GlobalInfo.SysInfo.CurrentFDDBRXM);
                   Cell1.SetCellString(2, 10, 0, System.DateTime.Now.ToString("yyyy-MM-dd"));
                   Cell1.SetCellString(2, 6, 0, System.DateTime.Now.ToString("yyyy-MM-dd"));
               }
            }

            //计算报表数据
            CaluReportByFormula(m_report.FTBusModalReportFormulas_Calu);

            // Runs the control's own cell formulas after the calculation formulas have written
            // their results, so totals include those values.
            Cell1.CalculateAll();

            //注册事件
            this.Cell1.DropCellSelected += new _DCell2000Events_DropCellSelectedEventHandler(this.Cell1_DropCellSelected);
            // These two handlers are attached here, after all loading writes, rather than in
            // InitializeComponent like the other Cell1 events.
            this.Cell1.EditFinish += new _DCell2000Events_EditFinishEventHandler(this.Cell1_EditFinish);
            //没有权限，设置报表为只读
            MixState mixstate2 = bizserv.GetQYSDSGLYWBZT();
            // Only NotStart, SuspendNotStart and Doing allow editing; every other state makes the
            // form read-only.
            if (mixstate2 == MixState.NotStart || mixstate2 == MixState.SuspendNotStart || mixstate2 == MixState.Doing)
            {
                blnCanModify = true;
            }
            else
            {
                blnCanModify = false;
            }
            if (!blnCanModify)
            {
                Cell1.WorkbookReadonly = true;
                // Items[0] to Items[3] are, in the AddRange order of InitializeComponent, btnSave,
                // btnPageSet, btnPrintPrivew and btnPrint. Reordering that list changes which
                // buttons these lines disable.
                barManager1.Items[0].Enabled = false;
                barManager1.Items[1].Enabled = false;
                barManager1.Items[2].Enabled = false;
                barManager1.Items[3].Enabled = false;
                btnCalu.Enabled = false;
                btnSave.Enabled = false;
                // In read-only mode, add/delete are hidden outright, so SetBtnEnable calls made
                // later only change buttons the user cannot see.
                btnAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnDelete.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Formula protection is switched off last, whatever the read-only decision above was.
            this.Cell1.ProtectFormula = false;
        }

        /// <summary>
        /// 创建报表
        /// </summary>
        public void CreateReport(FTBusModalReport Report)
        {
            // The window title comes from the definition. The template blob is read into the
            // control before the label, clipboard and color settings, which apply to the loaded
            // workbook.
            this.Text = Report.CRepName;
            Cell1.ReadFromBuffer(Report.CReportBlob);
            Cell1.ShowSheetLabel(0, Cell1.GetCurSheet());
            Cell1.ShowSideLabel(0, Cell1.GetCurSheet());
            Cell1.ShowTopLabel(0, Cell1.GetCurSheet());
            Cell1.ShowPageBreak(0);              //不显示分页线
            Cell1.AllowCopy = true;              //能复制单元格
            Cell1.AllowCut = true;               //能剪切单元格
            Cell1.AllowPaste = true;             //能粘贴单元格
            Cell1.AllowDragChart = false;        //禁止拖动包含在单元格中的图表
            Cell1.AllowDragdrop = false;         //禁止拖动和松开单元格的资料

            //添加键盘事件
            Cell1.KeyDownEvent += new _DCell2000Events_KeyDownEventHandler(Cell1_KeyDownEvent);

            //设置当前CELL的只读单元格颜色为ReportForm的BackColor
            int backColor = ControlUtil.GetRGBFromColor(System.Drawing.Color.WhiteSmoke);
            // Read-only cells are painted WhiteSmoke. SetCellWhite temporarily switches this to
            // white around printing and export.
            Cell1.RdonlyCellColor = backColor;
            Cell1.WndBkColor = 0xFFFFFF;         //白色

            //初始化公式计算器支持的各种函数
            ElriVia.telnozoFormula.InitReport(Report.CRepCode);
            // CaluReportByFormula and AddNewActiveRow evaluate expressions through this engine, so
            // the control and the report code must be set here before those run.
            ElriVia.telnozoExpr.ExpressionEngine.FCell = Cell1;
            // ApplicationConfig.RepCode is the key CaluReportByFormula passes to SetCellValue when
            // it records computed results.
            ApplicationConfig.RepCode = Report.CRepCode;
        }

        /// <summary>
        /// Linear search of the save-formula list for an exact match of sheet, row and column. A
        /// true result marks the cell as stored and as a possible target for Enter navigation.
        /// </summary>
        private bool IsSaveFormula(int PageIndex, int Row, int Col)
        {
            for (int iSaveFormulaIndex = 0; iSaveFormulaIndex < m_report.FTBusModalReportFormulas_Save.Count; iSaveFormulaIndex++)
            {
                FTBusModalReportFormula SaveFormula = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[iSaveFormulaIndex];
                if (SaveFormula.IPageNumber == PageIndex && SaveFormula.IRow == Row && SaveFormula.ICol == Col)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Handles four keys on the grid: V and X with modifier value 2, Enter (13) and Delete
        /// (46).
        /// </summary>
        private void Cell1_KeyDownEvent(object sender, AxCELL50Lib._DCell2000Events_KeyDownEvent e)
        {
            // Modifier value 2 with V clears the key and modifier in the event args, then pastes
            // at the current cell through Paste with its fixed arguments.
            if (e.shift == 2)
            {
                if (e.keyCode == 'V' || e.keyCode == 'v')
                {
                    e.keyCode = 0;
                    e.shift = 0;
                    Cell1.Paste(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), 2, 0, 0);
                }
            }
            // Modifier value 2 with X only clears the key and modifier; no cut is performed here.
            if (e.shift == 2)
            {
                if (e.keyCode == 'X' || e.keyCode == 'x')
                {
                    e.keyCode = 0;
                    e.shift = 0;
                }
            }
            // Enter moves forward, left to right and then down, to the next save-formula cell
            // whose input mode is not 5. If the scan passes the last row, the cursor stays where
            // it is.
            if (e.keyCode == 13)
            {
                int iCurRow = Cell1.GetCurrentRow();
                int iCurCol = Cell1.GetCurrentCol();
                int curSheet = Cell1.GetCurSheet();
                int maxRows = Cell1.GetRows(curSheet);
                int maxCols = Cell1.GetCols(curSheet);

                // The first step wraps from the last column to column 1 of the next row. For
                // example, with 10 columns, Enter at (10,4) starts the scan at (1,5).
                ++iCurCol;
                if (iCurCol > maxCols)
                {
                    ++iCurRow;
                    iCurCol = 1;
                }
                if (iCurRow > maxRows)
                {
                    // Giving the current position as the next position keeps the cursor in place.
                    Cell1.SetCellNextPos(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), curSheet, Cell1.GetCurrentCol(), Cell1.GetCurrentRow());
                    return;
                }
                while (true)
                {
                    int cellType = Cell1.GetCellInput(iCurCol, iCurRow, curSheet);
                    // The sheet index doubles as the page number when the save-formula list is
                    // searched.
                    bool isSaveForumula = IsSaveFormula(curSheet, iCurRow, iCurCol);

                    // The loop ends only on a stored cell that is not in input mode 5; any other
                    // cell is skipped.
                    if (cellType != 5 && isSaveForumula)
                    {
                        break;
                    }
                    ++iCurCol;
                    if (iCurCol > maxCols)
                    {
                        ++iCurRow;
                        iCurCol = 1;
                    }
                    if (iCurRow > maxRows)
                    {
                        Cell1.SetCellNextPos(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), curSheet, Cell1.GetCurrentCol(), Cell1.GetCurrentRow());
                        return;
                    }
                }

                // Tells the control to go from the current cell to the found one when the Enter
                // handling finishes.
                Cell1.SetCellNextPos(Cell1.GetCurrentCol(), Cell1.GetCurrentRow(), curSheet, iCurCol, iCurRow);
            }

            // Delete on a type 1 cell of report 21001347 reopens the paired cells that
            // Cell1_EditFinish closes after a positive amount.
            if (e.keyCode == 46)
            {
                int r = Cell1.GetCurrentRow();
                int c = Cell1.GetCurrentCol();
                int curSheet = Cell1.GetCurSheet();
                // The number type is read from sheet 0, whatever sheet is current.
                int numType = Cell1.GetCellNumType(c, r, 0);

                if (m_RepCode == "21001347" && numType == 1)
                {
                    int maxRows = 0;
                    int minRows = 0;
                    // Scans column 3 of every row for the two total labels. A missing label leaves
                    // its bound at 0, which makes the matching range empty.
                    for (int rows = Cell1.GetRows(curSheet), rowIndex = 0; rowIndex < rows; rowIndex++)
                    {
                        String s = Cell1.GetCellString(3, rowIndex, curSheet);
                        if (s.Equals("其他境外融入资金合计"))
                        {
                            maxRows = rowIndex;
                        }
                        if (s.Equals("其他境内融入资金合计"))
                        {
                            minRows = rowIndex;
                        }
                    }
                    // Rows strictly between 4 and the foreign total, or between that total plus 4
                    // and the domestic total, qualify. For example, with totals on rows 12 and 24,
                    // rows 5–11 and 17–23 qualify.
                    if ((r > 4 && r < maxRows) || (r > maxRows + 4 && r < minRows))
                    {
                        // Column 7 and column 8 are paired: deleting in 7 sets columns 8 and 13 to
                        // input mode 2, and deleting in 8 sets columns 7 and 12 to mode 2.
                        if (c == 7)
                        {
                            Cell1.SetCellInput(8, r, curSheet, 2);
                            Cell1.SetCellInput(13, r, curSheet, 2);
                        }

                        if (c == 8)
                        {
                            Cell1.SetCellInput(7, r, curSheet, 2);
                            Cell1.SetCellInput(12, r, curSheet, 2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 将焦点定位到第一个需要录入的单元格
        /// </summary>
        private void MoveToFirstInputCell()
        {
            // Focuses the first save formula, in list order, whose cell is not in input mode 5,
            // not in a hidden column and in column 10 or lower. If none qualifies, the focus is
            // unchanged.
            for (int iSaveFormulaIndex = 0; iSaveFormulaIndex < m_report.FTBusModalReportFormulas_Save.Count; iSaveFormulaIndex++)
            {
                FTBusModalReportFormula SaveFormula = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[iSaveFormulaIndex];
                if (Cell1.GetCellInput(SaveFormula.ICol, SaveFormula.IRow, Cell1.GetCurSheet()) != 5 && !Cell1.IsColHidden(SaveFormula.ICol, Cell1.GetCurSheet()) && SaveFormula.ICol <= 10)
                {
                    // MoveToCell takes no sheet argument, while the checks above are made on the
                    // current sheet.
                    Cell1.MoveToCell(SaveFormula.ICol, SaveFormula.IRow);
                    return;
                }
            }
        }

        /// <summary>
        /// Runs each formula in list order. A show expression that does not evaluate to true locks
        /// and blanks the cell, a formula's result is written to the grid and recorded in the
        /// expression engine, and a hint becomes the cell note.
        /// </summary>
        private void CaluReportByFormula(IList FormulaList)
        {
            FTBusModalReportFormula LastFormula = null;

            //显示进度条
            JalraDex.Controls.ProgressForm.ShowProgress("系统正在计算" + m_report.CRepName + "，请稍候...", true);
            try
            {
                // The bar advances by integer percent. For example, with 8 formulas, finishing the
                // third sets (3*100)/8 = 37.
                for (int iFormulaIndex = 0; iFormulaIndex < FormulaList.Count; iFormulaIndex++)
                {
                    // The inner try isolates each formula. A failure is logged with its sheet,
                    // row, column and formula text, that formula's progress update is skipped, and
                    // the loop goes on with the next one.
                    try
                    {
                        LastFormula = ((FTBusModalReportFormula)FormulaList[iFormulaIndex]);

                        // The formula's sheet is published in ApplicationConfig before any
                        // evaluation, next to RepCode set in CreateReport.
                        ApplicationConfig.PageNumber = LastFormula.IPageNumber;

                        ///----------------------------------------------初步计算----------------------------------------------
                        if (!JalraDex.util.util.StringIsEmpty(LastFormula.CShowExpr))
                        {
                            ElriVia.telnozoExpr.ExpressionEngine.Expression = LastFormula.CShowExpr;
                            object returnValue = ElriVia.telnozoExpr.ExpressionEngine.Result;
                            // Any result whose text is not "true" in some letter case locks the
                            // cell, including "false", numbers and empty text. A null result
                            // throws here and is handled by the inner catch.
                            if (returnValue.ToString().ToLower() != "true")
                            {
                                // Input mode 5 is the locked state; Enter navigation and
                                // MoveToFirstInputCell skip cells in this mode.
                                Cell1.SetCellInput(LastFormula.ICol, LastFormula.IRow, LastFormula.IPageNumber, 5);
                                //如果是日期或者数字，则赋值0，且设置不可编辑，主要是为了解决英文环境日期可编辑的问题
                                int cellType = Cell1.GetCellNumType(LastFormula.ICol, LastFormula.IRow, LastFormula.IPageNumber);
                                // Numeric types 1 and 5 get 0 and every other type gets an empty
                                // string, so a locked cell never keeps an old value.
                                if (cellType == 1 || cellType == 5)
                                {
                                    Cell1.SetCellDouble(LastFormula.ICol, LastFormula.IRow, LastFormula.IPageNumber, 0);
                                }
                                else
                                {
                                    Cell1.SetCellString(LastFormula.ICol, LastFormula.IRow, LastFormula.IPageNumber, "");
                                }
                            }
                        }
                        if (!JalraDex.util.util.StringIsEmpty(LastFormula.CFormula))
                        {
                            ElriVia.telnozoExpr.ExpressionEngine.Expression = LastFormula.CFormula;
                            object returnValue = ElriVia.telnozoExpr.ExpressionEngine.Result;

                            // Only Double, Int32 and String results are written. Any other type,
                            // such as a Boolean, leaves both the cell and the engine store
                            // untouched.
                            if (returnValue is Double)
                            {
                                Cell1.SetCellDouble(LastFormula.ICol, LastFormula.IRow, LastFormula.IPageNumber, JalraDex.util.util.StrToDouble(returnValue));

                                // The result is recorded under the report code and the formula's
                                // sheet, row and column as text.
                                ElriVia.telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, LastFormula.IPageNumber, LastFormula.IRow, LastFormula.ICol, returnValue.ToString());
                            }
                            else if (returnValue is Int32)
                            {
                                Cell1.SetCellDouble(LastFormula.ICol, LastFormula.IRow, LastFormula.IPageNumber, JalraDex.util.util.StrToDouble(returnValue));
                                ElriVia.telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, LastFormula.IPageNumber, LastFormula.IRow, LastFormula.ICol, returnValue.ToString());
                            }
                            else if (returnValue is String)
                            {
                                // ASCII colons become full-width colons before the text is stored.
                                // For example, "A:B" is written as "A：B".
                                returnValue = returnValue.ToString().Replace(":", "：");
                                Cell1.SetCellString(LastFormula.ICol, LastFormula.IRow, LastFormula.IPageNumber, returnValue.ToString());
                                ElriVia.telnozoExpr.ExpressionEngine.SetCellValue(ApplicationConfig.RepCode, LastFormula.IPageNumber, LastFormula.IRow, LastFormula.ICol, returnValue.ToString());
                            }
                            else
                            {
                            }
                        }

                        if (!JalraDex.util.util.StringIsEmpty(LastFormula.CHint))
                        {
                            // The hint is assigned to the engine's Expression, but only its raw
                            // text is stored as the note; no evaluated result is read.
                            ElriVia.telnozoExpr.ExpressionEngine.Expression = LastFormula.CHint;
                            Cell1.SetCellNote(LastFormula.ICol, LastFormula.IRow, LastFormula.IPageNumber, LastFormula.CHint);
                        }

                        //设置进度条
                        JalraDex.Controls.ProgressForm.SetValue((int)(((iFormulaIndex + 1) * 100) / FormulaList.Count));
                    }
                    catch (Exception err)
                    {
                        // LastFormula is set at the top of the inner try, so a failure inside it
                        // normally logs the formula's position rather than the exception text.
                        if (LastFormula != null)
                        {
                            JalraDex.util.Logger.WriteLog("公式计算发生错误,页码:" + LastFormula.IPageNumber.ToString() + "行:" + LastFormula.IRow.ToString() + "列:" + LastFormula.ICol.ToString() + "公式:" + LastFormula.CFormula);
                        }
                        else
                        {
                            JalraDex.util.Logger.WriteLog(err.ToString());
                        }
                    }
                }
                // Closed on the normal path here and in the outer catch, which handles failures
                // outside a single formula such as reading FormulaList.
                JalraDex.Controls.ProgressForm.CloseProgress();
            }
            catch (Exception err)
            {
                JalraDex.Controls.ProgressForm.CloseProgress();
                if (LastFormula != null)
                {
                    JalraDex.util.Logger.WriteLog("公式计算发生错误：" + LastFormula.CFormula);

                }
                else
                {
                    JalraDex.util.Logger.WriteLog(err.ToString());
                }
            }
        }

        /// <summary>
        /// true paints both read-only cells and the window background white; false sets both to
        /// WhiteSmoke. Print, preview and export bracket their control call with true and then
        /// false.
        /// </summary>
        private void SetCellWhite(bool bWhite)
        {
            if (bWhite)
            {
                int whiteColor = ControlUtil.GetRGBFromColor(Color.White);
                Cell1.RdonlyCellColor = whiteColor;
                Cell1.WndBkColor = whiteColor;
            }
            else
            {
                int backColor = ControlUtil.GetRGBFromColor(Color.WhiteSmoke);
                Cell1.RdonlyCellColor = backColor;
                Cell1.WndBkColor = backColor;
            }
        }

        private void btnClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Last note shown in the help box; the box text is replaced only when the note under the
        /// mouse differs from it.
        /// </summary>
        String m_OldTip = "";
        /// <summary>
        /// Shows the note of the hovered cell in the help text box, or a placeholder when that note
        /// is empty; notes include the row markers written by the row helpers.
        /// </summary>
        private void Cell1_MouseMoving(object sender, AxCELL50Lib._DCell2000Events_MouseMovingEvent e)
        {
            object inputType = Cell1.GetCellInput(e.col, e.row, Cell1.GetCurSheet());

            string cNote = Cell1.GetCellNote(e.col, e.row, Cell1.GetCurSheet());
            string cFormula = Cell1.GetFormula(e.col, e.row, Cell1.GetCurSheet());

            if (m_OldTip != cNote)
            {
                if (util.StringIsEmpty(cNote))
                    txtHelp.Text = "    暂无帮助信息";
                else
                    txtHelp.Text = cNote;

                m_OldTip = cNote;
            }
        }

        private void btnPageSet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cell1.PrintPageSetup();
        }

        /// <summary>
        /// 根据行，列信息找到id
        /// </summary>
        /// <param name="iRow"></param>
        /// <param name="iCol"></param>
        /// <returns></returns>
        private FTCLCellData GetCellDataID(int iPageNumber, int iRow, int iCol)
        {
            for (int iCellIndex = 0; iCellIndex < m_CellDataList.Count; iCellIndex++)
            {
                FTCLCellData cellData = (FTCLCellData)m_CellDataList[iCellIndex];
                if (cellData.IPageNumber == iPageNumber && cellData.IRow == iRow && cellData.ICol == iCol)
                {
                    return cellData;
                }
            }
            return null;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string text)
        {
            // Doubles each single quote so the text can sit inside a single-quoted SQL literal;
            // null becomes an empty string. For example, it's becomes it''s.
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// 保存数据
        /// </summary>
        public void SaveData()
        {
            // The whole save runs in one transaction: all rows for this report, year, period and
            // enterprise are deleted, then one row per save formula is inserted. On an exception,
            // the transaction is rolled back, the error is logged and shown, and m_CellDataList
            // keeps its previous contents.
            JalraDex.Controls.ProgressForm.ShowProgress("系统正在保存报表数据，请稍侯...", true);
            try
            {
                string strSQL;
                IDbTransaction tran = Connection.BeginTransaction();
                try
                {
                    //先删除表FT_CL_CellData中的数据，再插入数据，主要是为了提高效率，因为在单元格可能增减或者修改
                    Connection.ExecuteNonQuery("delete  from FT_CL_CellData where cRepCode = '" + m_RepCode + "' and cYear = '" + JalraDex.Data.ApplicationConfig.AccYear + "' and cPeriod = '" + ApplicationConfig.AccPeriod + "' and iEnpInfoID =" + JalraDex.Data.ApplicationConfig.EnpInfoID);
                    for (int iSaveFormulaIndex = 0; iSaveFormulaIndex < m_report.FTBusModalReportFormulas_Save.Count; iSaveFormulaIndex++)
                    {
                        FTBusModalReportFormula SaveFormula = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[iSaveFormulaIndex];
                        // The cell note is saved as cFlag. This is how ADD markers of added rows
                        // reach the table and cause the constructor to recreate those rows on the
                        // next load.
                        string cFlag = Cell1.GetCellNote(SaveFormula.ICol, SaveFormula.IRow, SaveFormula.IPageNumber);
                        string value = "";
                        int cellTypeNum = Cell1.GetCellNumType(SaveFormula.ICol, SaveFormula.IRow, SaveFormula.IPageNumber);
                        // Types 5, 1 and 2 are read as doubles and saved through ToString, so the
                        // text follows the current culture's number format. Every other type is
                        // saved as its cell text.
                        if (cellTypeNum == 5 || cellTypeNum == 1 || cellTypeNum == 2)
                        {
                            object oTempValue = Cell1.GetCellDouble(SaveFormula.ICol, SaveFormula.IRow, SaveFormula.IPageNumber);
                            if (oTempValue == null)
                            {
                                value = "0.00";
                            }
                            else
                            {
                                value = oTempValue.ToString();
                            }
                        }
                        else
                        {
                            value = Cell1.GetCellString(SaveFormula.ICol, SaveFormula.IRow, SaveFormula.IPageNumber);
                        }
                        // An empty value in a type 1 cell is stored as "0.00".
                        if (JalraDex.util.util.StringIsEmpty(value) && Cell1.GetCellNumType(SaveFormula.ICol, SaveFormula.IRow, SaveFormula.IPageNumber) == 1)
                        {
                            value = "0.00";
                        }
                        // Flag and value are quoted through SqlText; page, row and column are
                        // embedded as numbers.
                        strSQL = "insert into FT_CL_CellData(cRepCode,cYear,cPeriod,iPageNumber,iRow,iCol,cFlag,cValue,iEnpInfoID) values('" + m_RepCode + "','" + JalraDex.Data.ApplicationConfig.AccYear + "','" + ApplicationConfig.AccPeriod + "'," + SaveFormula.IPageNumber + "," + SaveFormula.IRow + "," + SaveFormula.ICol + ",'" + SqlText(cFlag) + "','" + SqlText(value) + "'," + JalraDex.Data.ApplicationConfig.EnpInfoID + ")";
                        Connection.ExecuteNonQuery(strSQL);

                        //设置进度条
                        JalraDex.Controls.ProgressForm.SetValue((int)(((iSaveFormulaIndex + 1) * 100) / (m_report.FTBusModalReportFormulas_Save.Count)));
                    }
                    // Commit happens only after every insert succeeded. The list is then reloaded
                    // so GetCellDataID sees the new rows.
                    tran.Commit();

                    m_CellDataList = FTCLCellData.FindAll(JalraDex.Data.ApplicationConfig.AccYear, JalraDex.Data.ApplicationConfig.AccPeriod, m_RepCode);
                }
                catch (Exception err)
                {
                    tran.Rollback();
                    JalraDex.util.Logger.WriteLog(err.ToString());
                    JalraDex.util.util.ShowErrorMessage(JalraDex.util.Constant.ReportSaveError);
                }
            }
            finally
            {
                // Closes the progress form on both the committed and the rolled-back paths.
                JalraDex.Controls.ProgressForm.CloseProgress();
            }
        }

        /// <summary>
        /// Commits an edit still open in the current cell. For type 5, it compares GetCellDouble
        /// with GetCellDouble2; otherwise it compares the two string readings, and it calls
        /// SaveEdit only when they differ.
        /// </summary>
        private void SaveCurrentCell()
        {
            int iRow = Cell1.GetCurrentRow();
            int iCol = Cell1.GetCurrentCol();
            int curSheet = Cell1.GetCurSheet();

            if (Cell1.GetCellNumType(iCol, iRow, curSheet) == 5)
            {
                double d01 = Cell1.GetCellDouble(iCol, iRow, curSheet);
                double d02 = Cell1.GetCellDouble2(iCol, iRow, curSheet);
                if (!util.IsEqual(d01, d02))
                {
                    Cell1.SaveEdit();
                }
            }
            else
            {
                string s01 = Cell1.GetCellString(iCol, iRow, curSheet);
                string s02 = Cell1.GetCellString2(iCol, iRow, curSheet);
                if (s01 != s02)
                {
                    Cell1.SaveEdit();
                }
            }
        }

        /// <summary>
        /// Guard for btnSave_ItemClick: true while a save is running, so a second click returns at
        /// once. Both the validation-failure exit and the normal end set it back to false.
        /// </summary>
        private bool thisLock = false;
        /// <summary>
        /// Validates, saves, logs the operation and advances the report status. NotModify becomes
        /// HasModify, HasModify or NotCheck become NotCheck, and any other status is left
        /// unchanged.
        /// </summary>
        private void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            lock ((object)thisLock) //出错是因为再次点击保存时获取到上次保存的下一个焦点，修改处理
            {
                if (thisLock)
                    return;
                thisLock = true;
            }

            // ValidateData first commits the open edit, so the value being typed is part of both
            // validation and saving.
            if (!ValidateData())
            {
                thisLock = false; //加锁因为在报表校验的时候会发现报表为修改状态，
                return;//需要解锁
            }
            SaveData();
            IsHasSave = true;
            
            PeldaLin.GARVODOR.LogServices.LogService.WriteLog(PeldaLin.GARVODOR.LogServices.LogType.Operation, "企业所得税关联业务：保存直接录入申报表："+m_RepCode);//日志记录
            //设置报表状态为已保存
            ReportStatus status = cictaxServ.GetReportStatus(m_RepCode, JalraDex.Data.ApplicationConfig.AccYear, ApplicationConfig.AccPeriod);
            // The status is read and written for the configured year and period after SaveData has
            // returned.
            if (status == ReportStatus.NotModify)
            {
                //将状态改为已修改
                cictaxServ.SetReportStatus(m_RepCode, JalraDex.Data.ApplicationConfig.AccYear, ApplicationConfig.AccPeriod, ReportStatus.HasModify);
            }
            else if(status==ReportStatus.HasModify||status==ReportStatus.NotCheck)
            {
                //将状态改为未校验                
                cictaxServ.SetReportStatus(m_RepCode, JalraDex.Data.ApplicationConfig.AccYear, JalraDex.Data.ApplicationConfig.AccPeriod, ReportStatus.NotCheck);
            }
            thisLock = false;
        }

        /// <summary>
        /// Collapses the panel to 23 pixels, the height of the title strip, or expands it to 110,
        /// swapping the icon to match.
        /// </summary>
        private void picHelp_Click(object sender, EventArgs e)
        {
            if (m_IsOpen)
            {
                pnlBottom.Height = 23;  //收起状态 
                picHelp.Image = Resources.OpenHelp;
                m_IsOpen = false;
            }
            else
            {
                pnlBottom.Height = 110;
                picHelp.Image = Resources.CloseHelp;
                m_IsOpen = true;
            }
        }

        /// <summary>
        /// Shows a read-only hint through toolTipController1; Cell1_Leave and ReportForm_Leave hide
        /// it again.
        /// </summary>
        private void Cell1_MouseDClick(object sender, AxCELL50Lib._DCell2000Events_MouseDClickEvent e)
        {
            object inputType = Cell1.GetCellInput(e.col, e.row, Cell1.GetCurSheet());

            toolTipController1.ShowHint("该单元格只读，不能录入！");
        }

        private void btnExportToExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cells are painted white only while the export dialog runs.
            this.SetCellWhite(true);
            Cell1.ExportExcelDlg();
            this.SetCellWhite(false);
        }

        private void btnPrior_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int curSheet = Cell1.GetCurSheet();
            // Moves back one sheet unless already on sheet 0.
            if (curSheet > 0)
            {
                Cell1.SetCurSheet(curSheet - 1);
            }
        }

        private void btnNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int sheets = Cell1.GetTotalSheets();
            int curSheet = Cell1.GetCurSheet();
            // Moves forward unless already on the last sheet; with 3 sheets, sheet 2 is the last.
            if (curSheet < sheets - 1)
            {
                Cell1.SetCurSheet(curSheet + 1);
            }
        }

        /// <summary>
        /// After confirmation, deletes every saved cell row for this report, year, period and
        /// enterprise, resets IsHasSave and closes the form. The grid and the report status are
        /// left as they are.
        /// </summary>
        private void btnCalu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //清空所有数据
            if (util.ShowQuestionMessage("系统将清空当前报表的所有数据并返回主界面，您确认此操作么？"))
            {
                String strSql = "delete from ft_cl_celldata where cRepCode='{0}' and cYear='{1}' and cPeriod='{2}' and iEnpInfoID={3}";
                strSql = string.Format(strSql, m_RepCode, JalraDex.Data.ApplicationConfig.AccYear, JalraDex.Data.ApplicationConfig.AccPeriod, JalraDex.Data.ApplicationConfig.EnpInfoID);
                // Runs through dataProv as a single command rather than through Connection and a
                // transaction as SaveData does.
                dataProv.ExcuteCommandWithNonData(strSql);
                IsHasSave = false;
                this.Close();
            }
        }

        private void Cell1_Leave(object sender, EventArgs e)
        {
            // Hides any leftover hint when focus leaves the grid.
            toolTipController1.HideHint();
        }

        private void ReportForm_Leave(object sender, EventArgs e)
        {
            toolTipController1.HideHint();
        }

        private void Cell1_CalcFunc(object sender, AxCELL50Lib._DCell2000Events_CalcFuncEvent e)
        {
        }

        /// <summary>
        /// Fills the main work area, then focuses the first input cell and sets add/delete for that
        /// row. Focus must be set first because SetBtnEnable reads the current row.
        /// </summary>
        private void ReportForm_Load(object sender, EventArgs e)
        {
            Rectangle rect = SysInfo.GetMainWorkArea();
            this.Top = rect.Top;
            this.Left = rect.Left;
            this.Width = rect.Width;
            this.Height = rect.Height;

            Cell1.ShowHScroll(0, Cell1.GetCurSheet());//隐藏水平滚动条
            // ShowHScroll is called with 0 and then 1 for the current sheet; the second call is
            // the one that remains in effect.
            Cell1.ShowHScroll(1, Cell1.GetCurSheet());

            MoveToFirstInputCell();
            SetBtnEnable(this.Cell1.GetCurrentRow(), Cell1.GetCurSheet());//设置增加删除按钮是否可用
            // Every visible row on the current sheet gets height 29.
            SetRowsHight(29);
        }

        /// <summary>
        /// 设置所有行的高度.
        /// 
        /// </summary>
        /// <param name="hight">高度</param>
        private void SetRowsHight(int hight)
        { //设置所有行的高度.   
            // Rows 1 through the row count, inclusive, are resized only when not hidden; hidden
            // rows keep their height.
            int curSheet = Cell1.GetCurSheet();
            int rows = Cell1.GetRows(curSheet);

            for (int rowIndex = 1; rowIndex <= rows; rowIndex++)
            {
                bool isRowHidden = Cell1.IsRowHidden(rowIndex, curSheet);
                if (isRowHidden == false)
                {
                    Cell1.SetRowHeight(1, hight, rowIndex, curSheet);
                }
            }
        }

        /// <summary>
        /// Shifts every save formula at or below iRow by one row, down when bAdd is true and up
        /// otherwise. The sheet is not checked. For example, adding at row 12 moves entries on rows
        /// 12 and 20 to 13 and 21, while row 11 stays.
        /// </summary>
        private void UpdateSaveFormula(int iRow, bool bAdd)
        {
            for (int iSaveFormulaIndex = 0; iSaveFormulaIndex < m_report.FTBusModalReportFormulas_Save.Count; iSaveFormulaIndex++)
            {
                FTBusModalReportFormula saveFormula = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[iSaveFormulaIndex];
                if (saveFormula.IRow >= iRow)
                {
                    if (bAdd)
                    {
                        saveFormula.IRow += 1;
                    }
                    else
                    {
                        saveFormula.IRow -= 1;
                    }
                }
            }
        }

        /// <summary>
        /// 拷贝上一行的公式
        /// </summary>
        /// <param name="iRow"></param>
        /// <param name="iAddRow"></param>
        private void CopyReportFormula(int iRow, int iAddRow)
        {
            // Gives row iAddRow one new save formula for each save formula on row iRow, copying
            // column and sheet and setting BSave to "1". Show expressions, formulas and hints are
            // not copied. The new entries are collected first and appended after the scan.
            IList addSource = new ArrayList();
            for (int iSaveFormulaIndex = 0; iSaveFormulaIndex < m_report.FTBusModalReportFormulas_Save.Count; iSaveFormulaIndex++)
            {
                FTBusModalReportFormula saveFormula = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[iSaveFormulaIndex];
                if (iRow == saveFormula.IRow)
                {
                    FTBusModalReportFormula source = new FTBusModalReportFormula();
                    source.IRow = iAddRow;
                    source.ICol = saveFormula.ICol;
                    source.BSave = "1";
                    source.IPageNumber = saveFormula.IPageNumber;
                    addSource.Add(source);
                }
            }
            for (int iFormulaIndex = 0; iFormulaIndex < addSource.Count; iFormulaIndex++)
            {
                m_report.FTBusModalReportFormulas_Save.Add(addSource[iFormulaIndex]);
            }
        }

        /// <summary>
        /// 删除某一行的保存公式
        /// </summary>
        /// <param name="iDeleteRow"></param>
        private void DeleteFormula(int iDeleteRow)
        {
            // Walks backwards so RemoveAt does not skip entries. Entries on the deleted row are
            // removed and those below move up one row; for example, deleting row 15 turns row 16
            // into 15.
            for (int iSaveFormulaIndex = m_report.FTBusModalReportFormulas_Save.Count - 1; iSaveFormulaIndex >= 0; iSaveFormulaIndex--)
            {
                FTBusModalReportFormula saveFormula = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[iSaveFormulaIndex];
                if (saveFormula.IRow == iDeleteRow)
                {
                    m_report.FTBusModalReportFormulas_Save.RemoveAt(iSaveFormulaIndex);
                }
                else if (saveFormula.IRow > iDeleteRow)
                {
                    saveFormula.IRow -= 1;
                }
            }
        }

        /// <summary>
        /// Finds where a new row goes. It walks up from the current row to the first row with an
        /// ADD or FIX note, then scans that note's column downward for ADDLAST, falling back to
        /// FIXLAST, and returns the row after it. For example, with the cursor on row 8 and ADDLAST
        /// on row 10, it returns 11.
        /// </summary>
        private int FindAddIndex(int PageIndex)
        {
            int CurColsAfterAddSheet = Cell1.GetCols(PageIndex);

            int iRow = Cell1.GetCurrentRow();

            int iCol = 0;
            bool bFound = false;
            // The outer loop stops after the first row that holds a marker, and iCol is the
            // leftmost marked column of that row.
            for (; iRow > 0 && !bFound; --iRow)
            {
                for (int iColIndex = 1; iColIndex <= CurColsAfterAddSheet; ++iColIndex)
                {
                    string cellNote = Cell1.GetCellNote(iColIndex, iRow, PageIndex);
                    if (cellNote.IndexOf("ADD") != -1 || cellNote.IndexOf("FIX") != -1)
                    {
                        iCol = iColIndex;
                        bFound = true;
                        break;
                    }
                }
            }
            //更新合计所在的行
            bool findLast = false;
            int index = Cell1.GetCurrentRow();
            bool isTrue = false;
            int rows = Cell1.GetRows(PageIndex);
            String lastStr = "ADDLAST";

            // Each pass restarts at the current row; a pass that finds no ADDLAST switches the
            // target to FIXLAST for the next pass.
            while (!isTrue)
            {
                index = Cell1.GetCurrentRow();
                for (; index <= rows; index++)
                {
                    if (Cell1.GetCellNote(iCol, index, PageIndex).Equals(lastStr)) //找到合计行
                    {
                        findLast = true;
                        break;
                    }
                }
                if (findLast)
                {
                    break;
                }
                else
                {
                    lastStr = "FIXLAST";
                }
            }
            index += 1; //添加的行
            return index;
        }

        /// <summary>
        /// Inserts one row at InsertIndex on sheet PageIndex and gives it the behaviour of the row
        /// above. It moves ADDLAST down, continues LN sequence numbers, extends MG merges, copies
        /// formulas and input modes, applies report-specific merges, then shifts and copies
        /// save-formula entries. Used by the add button and while restoring saved added rows.
        /// </summary>
        private void AddNewActiveRow(int InsertIndex, int PageIndex)
        {
            int CurColsAfterAddSheet = Cell1.GetCols(PageIndex);

            int iRow = InsertIndex;

            System.Collections.Hashtable lnHashTable = new System.Collections.Hashtable();
            System.Collections.Hashtable mgHashTable = new System.Collections.Hashtable();

            int iCol = 0;
            bool bFound = false;
            // Scans every row from InsertIndex up to row 1. The first column found with an ADD or
            // FIX note becomes the marker column, and every column whose note is exactly LN or MG
            // on any of these rows is collected.
            for (; iRow > 0; --iRow)
            {
                for (int iColIndex = 1; iColIndex <= CurColsAfterAddSheet; ++iColIndex)
                {
                    string cellNote = Cell1.GetCellNote(iColIndex, iRow, PageIndex);

                    if (!bFound)
                    {
                        if (cellNote.IndexOf("ADD") != -1 || cellNote.IndexOf("FIX") != -1)
                        {
                            iCol = iColIndex;
                            bFound = true;
                        }
                    }
                    if (cellNote == "LN")
                    {
                        // Keyed by column, so a column seen on many rows is recorded once.
                        lnHashTable[iColIndex] = iColIndex;
                    }
                    if (cellNote == "MG")
                    {
                        mgHashTable[iColIndex] = iColIndex;
                    }
                }
            }

            Cell1.InsertRow(InsertIndex, 1, PageIndex); //插入行

            // The row above, if it was the last added row, is demoted to ADD and the new row takes
            // ADDLAST. A FIXLAST note above is left unchanged.
            if (Cell1.GetCellNote(iCol, InsertIndex - 1, PageIndex) == "ADDLAST")
            {
                Cell1.SetCellNote(iCol, InsertIndex - 1, PageIndex, "ADD");
            }

            Cell1.SetCellNote(iCol, InsertIndex, PageIndex, "ADDLAST");

            #region 序列
            //设置序号
            IDictionaryEnumerator etorLN = lnHashTable.GetEnumerator();
            IDictionaryEnumerator etorMG = mgHashTable.GetEnumerator();

            // Each LN column gets the number in the row above plus one, so 3 above gives 4. The
            // cell is set to input mode 0 around the S call and to mode 5 afterwards. int.Parse
            // throws if the cell above does not hold a whole number.
            while (etorLN.MoveNext())
            {
                int iColLN = (int)etorLN.Value;
                int maxSeq = int.Parse(Cell1.GetCellString(iColLN, InsertIndex - 1, PageIndex)) + 1;
                Cell1.SetCellInput(iColLN, InsertIndex, PageIndex, 0);
                Cell1.S(iColLN, InsertIndex, PageIndex, maxSeq.ToString());
                Cell1.SetCellInput(iColLN, InsertIndex, PageIndex, 5);
            }

            //开始合并单元格
            while (etorMG.MoveNext())
            {
                // For each MG column, it searches upward from the new row for the nearest note
                // containing MG and merges from that row down to the new row, so the merged block
                // grows by one row.
                int i = InsertIndex;
                int iColMG = (int)etorMG.Value;
                bool isFind = false;
                for (; i > 0; --i)
                {
                    if (Cell1.GetCellNote(iColMG, i, PageIndex).IndexOf("MG") != -1)
                    {
                        isFind = true;
                        break;
                    }

                }
                if (isFind)
                {
                    Cell1.MergeCells(iColMG, i, iColMG, InsertIndex);
                }
            }

            #endregion 序列

            #region 复制公式

            //复制单元格的合并属性
            for (int iColIndex = 1; iColIndex <= CurColsAfterAddSheet; ++iColIndex)
            {
                Cell1.GetCellInput(iColIndex, InsertIndex - 1, PageIndex);
                // The formula of the row above is copied with references to that row moved to the
                // new row. For InsertIndex 18, SUM(E14:E17) becomes SUM(E14:E18), while E170 and
                // digits not preceded by a letter or $ are unchanged.
                string clipStr = Cell1.GetFormula(iColIndex, InsertIndex - 1, PageIndex);

                //计算一栏的合计值
                if (!JalraDex.util.util.StringIsEmpty(clipStr))  //sum(e14:e17)
                {
                    // Only row numbers directly after a column letter that equal the old row
                    // change, not other digits in the formula.
                    clipStr = System.Text.RegularExpressions.Regex.Replace(clipStr, @"(?<=[A-Za-z$])" + (InsertIndex - 1).ToString() + @"(?!\d)", (InsertIndex).ToString()); //sum(e14:e18)
                    Cell1.SetFormula(iColIndex, InsertIndex, PageIndex, clipStr);
                }

                //根据计算公式判断单元格是否可录入
                for (int iSaveFormulaIndex = 0; iSaveFormulaIndex < m_report.FTBusModalReportFormulas_Save.Count; iSaveFormulaIndex++)
                {
                    FTBusModalReportFormula formula = (FTBusModalReportFormula)m_report.FTBusModalReportFormulas_Save[iSaveFormulaIndex];
                    if (!string.IsNullOrEmpty(formula.CShowExpr) && formula.ICol == iColIndex && formula.IRow == InsertIndex - 1)
                    {
                        ElriVia.telnozoExpr.ExpressionEngine.Expression = formula.CShowExpr;
                        object returnValue = ElriVia.telnozoExpr.ExpressionEngine.Result;
                        // A null result logs CValid and leaves the new cell's input mode as the
                        // insertion left it.
                        if (returnValue == null)
                        {
                            JalraDex.util.Logger.WriteLog(formula.CValid);
                            break;
                        }

                        if (returnValue.ToString().ToUpper() == "TRUE")
                        {
                            Cell1.SetCellInput(iColIndex, InsertIndex, PageIndex, 0);
                        }
                        else
                        {
                            Cell1.SetCellInput(iColIndex, InsertIndex, PageIndex, 5);
                        }

                        break;
                    }
                }
            }

            //特殊区域合并单元格  //设置不可编辑区域       
            List<Point> pList = new List<Point>();

            // Report-specific horizontal merges on the new row. Codes 21001343 and 21001344 merge
            // columns 9–10 and 5–7; code 21001348 merges columns 3–4 only when the row lies below
            // row 30.
            switch (m_RepCode)
            {
                case "21001343":
                case "21001344":
                    pList.Add(new Point(9, 10));
                    pList.Add(new Point(5, 7));
                    break;
                case "21001348":
                    if (InsertIndex > 30)
                    {
                        pList.Add(new Point(3, 4));
                    }
                    break;
                default:
                    break;
            }
            // Each span is merged in steps from its start column. For Point(5,7), it merges 5–6
            // and then 5–7.
            foreach (Point p in pList)
            {
                int j = p.X;
                for (int i = p.X + 1; i <= p.Y; i++)
                {
                    Cell1.MergeCells(j, InsertIndex, i, InsertIndex);
                }
            }
            #endregion 复制公式

            //错行校验
            if (m_RepCode == "21001343")
            {
                // For this code, a "-----" in column 11 of the row above, on sheet 0, is repeated
                // in the new row.
                int preRows = InsertIndex - 1; //需要复制的行
                int preCols = 11; //需要复制的列
                String checkCell = Cell1.GetCellString2(preCols, preRows, 0);
                if (checkCell.Trim() == "-----")
                {
                    Cell1.SetCellString(11, InsertIndex, 0, "-----");
                }
            }



            // Control formulas are recalculated before the save-formula bookkeeping below.
            Cell1.CalculateAll();
            // Order matters. UpdateSaveFormula first pushes entries at InsertIndex and below down
            // one row, which leaves the entries of the row above at InsertIndex-1 to be copied
            // onto InsertIndex. Copying first would shift the new entries too.
            UpdateSaveFormula(InsertIndex, true); //先修改公式所在的行
            CopyReportFormula(InsertIndex - 1, InsertIndex); //再复制数据

        }

        /// <summary>
        /// Adds a row after the current block's last row. For columns 2 onward without a formula,
        /// it writes 0 into type 1 and 5 cells and passes an empty string to S for the rest. It
        /// copies the cell tips of the row above, then places the cursor and updates the buttons.
        /// </summary>
        private void btnAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int curSheet = Cell1.GetCurSheet();
            int CurCols = Cell1.GetCols(curSheet);
            int InsertIndex = FindAddIndex(curSheet);

            AddNewActiveRow(InsertIndex, curSheet);
            for (int iColIndex = 2; iColIndex <= CurCols; ++iColIndex)
            {
                int CellType = Cell1.GetCellNumType(iColIndex, InsertIndex - 1, curSheet);
                string cellTip = Cell1.GetCellTip(iColIndex, InsertIndex - 1, curSheet);
                string Formula = Cell1.GetFormula(iColIndex, InsertIndex - 1, curSheet);

                if (JalraDex.util.util.StringIsEmpty(Formula))
                {
                    if (CellType == 1 || CellType == 5)
                    {
                        Cell1.SetCellDouble(iColIndex, InsertIndex, curSheet, 0);
                    }
                    else
                    {
                        Cell1.S(iColIndex, InsertIndex, curSheet, "");
                    }
                }

                if (!JalraDex.util.util.StringIsEmpty(cellTip))
                {
                    Cell1.SetCellTip(iColIndex, InsertIndex, curSheet, cellTip);
                }
            }

            // The second MoveToCell of each pair sets the final column. The cursor ends in column
            // 1 for 21001341, column 3 for 21001348, column 5 for 21001343 and 21001344, and
            // column 2 for any other code.
            if (m_RepCode == "21001341")
            {
                Cell1.MoveToCell(4, InsertIndex);
                Cell1.MoveToCell(1, InsertIndex);
            }
            else
                Cell1.MoveToCell(2, InsertIndex);

            if (m_RepCode == "21001348")
            {
                Cell1.MoveToCell(6, InsertIndex);
                Cell1.MoveToCell(3, InsertIndex);
            }

            if (m_RepCode == "21001343" || m_RepCode == "21001344")
            {
                Cell1.MoveToCell(8, InsertIndex);
                Cell1.MoveToCell(5, InsertIndex);
            }

            SetBtnEnable(InsertIndex, curSheet);//按钮能否可用
        }

        /// <summary>
        /// Finds the marker column by scanning up from rowindex, then reads that column on rowindex
        /// itself. Add is enabled when the note contains ADD or FIX, and delete only when it
        /// contains ADD. With no marker column, both are disabled.
        /// </summary>
        private void SetBtnEnable(int rowindex, int pageindex)
        {
            int iCol = 0;
            bool bFound = false;

            int CurCols = Cell1.GetCols(pageindex);
            int iRow = rowindex;
            for (; iRow > 0 && !bFound; --iRow)
            {
                for (int iColIndex = 1; iColIndex <= CurCols; ++iColIndex)
                {
                    String cellNote = Cell1.GetCellNote(iColIndex, iRow, pageindex);
                    if (cellNote.IndexOf("ADD") != -1 || cellNote.IndexOf("FIX") != -1)
                    {
                        iCol = iColIndex;
                        bFound = true;
                        break;
                    }
                }
            }

            // For example, a FIXLAST row enables add and disables delete, an ADDLAST row enables
            // both, and an empty note disables both.
            if (bFound)
            {
                String cellNote = Cell1.GetCellNote(iCol, rowindex, pageindex);

                if (!String.IsNullOrEmpty(cellNote))
                {
                    if (cellNote.IndexOf("ADD") != -1 || cellNote.IndexOf("FIX") != -1)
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

                if (!String.IsNullOrEmpty(cellNote) && cellNote.IndexOf("ADD") != -1)
                {
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnDelete.Enabled = false;
                }
            }
            else
            {
                btnAdd.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Deletes the current row. It finds the marker and sequence columns, hands ADDLAST to the
        /// row above unless that row is FIXLAST, and lowers the sequence numbers of the following
        /// ADD rows. It then removes the grid row and its save formulas, recalculates and moves the
        /// cursor up one row.
        /// </summary>
        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int pageindex = Cell1.GetCurSheet();
            int CurCols = Cell1.GetCols(pageindex);
            int r = Cell1.GetCurrentRow();
            int iRow = r;
            int iCol = 0;
            int ln = 0;
            // iCol keeps the first marked column found, which is on the nearest row at or above
            // the cursor. ln keeps being overwritten, so it ends as the last LN column matched on
            // the topmost rows scanned.
            for (; iRow > 0; --iRow)
            {
                for (int iColIndex = 1; iColIndex <= CurCols; ++iColIndex)
                {
                    String cellNote = Cell1.GetCellNote(iColIndex, iRow, pageindex);
                    if (cellNote.IndexOf("ADD") != -1 || cellNote.IndexOf("FIX") != -1)
                    {
                        if (iCol == 0)
                        {
                            iCol = iColIndex;
                        }
                    }
                    if (cellNote.IndexOf("LN") != -1)
                    {
                        ln = iColIndex;
                    }
                }
            }
            // When the deleted row is the last added row, the row above becomes ADDLAST unless it
            // is the FIXLAST row, which keeps its marker.
            if (Cell1.GetCellNote(iCol, r, pageindex) == "ADDLAST" && Cell1.GetCellNote(iCol, r - 1, pageindex) != "FIXLAST")
            {
                Cell1.SetCellNote(iCol, r - 1, pageindex, "ADDLAST");
            }
            // Every following row whose marker note contains ADD has its number lowered by one.
            // With rows numbered 3, 4 and 5 and the row numbered 3 deleted, the others become 3
            // and 4. The walk stops at the first row without ADD.
            if (ln != 0 && iCol != 0) //是序列
            {
                int tempRow = r + 1; //下一个
                string tempNote = Cell1.GetCellNote(iCol, tempRow, pageindex);
                while (!string.IsNullOrEmpty(tempNote) && tempNote.IndexOf("ADD") != -1)
                {
                    int maxSeq = int.Parse(Cell1.GetCellString(ln, tempRow, pageindex));
                    maxSeq--;
                    Cell1.SetCellInput(ln, tempRow, pageindex, 0);
                    Cell1.S(ln, tempRow, pageindex, maxSeq.ToString());
                    Cell1.SetCellInput(ln, tempRow, pageindex, 5);
                    tempRow++;
                    tempNote = Cell1.GetCellNote(iCol, tempRow, pageindex);
                }
            }
            // The grid row and its save-formula entries are removed together, so Enter navigation
            // and SaveData address the shifted rows.
            Cell1.DeleteRow(r, 1, pageindex);
            DeleteFormula(r);
            Cell1.CalculateAll();

            // For 21001343 and 21001344, the move to column 5 is followed by the else branch
            // below. For every code except 21001348, that branch moves the cursor to column 2.
            if (m_RepCode == "21001343" || m_RepCode == "21001344")
            {
                Cell1.MoveToCell(5, r - 1);
            }
            if (m_RepCode == "21001348")
            {
                Cell1.MoveToCell(3, r - 1);
            }
            else
            {
                Cell1.MoveToCell(2, r - 1);
            }
            //上一行按钮
            SetBtnEnable(r - 1, pageindex);
        }

        #region 显示提示信息
        /// <summary>
        /// Refreshes add/delete for the clicked row. For 21001341, a click in column 6 opens
        /// frmGLLX with that cell's current text from sheet 0 and writes gl.m_GLLX back after the
        /// dialog closes.
        /// </summary>
        private void Cell1_MouseLClick(object sender, AxCELL50Lib._DCell2000Events_MouseLClickEvent e)
        {
            SetBtnEnable(e.row, Cell1.GetCurSheet());

            String c = Cell1.GetCellNote(e.col, e.row, 0);
            String s = Cell1.GetCellString(e.col, e.row, 0);
            if (m_RepCode.Equals("21001341"))
            {
                if (e.col == 6)
                {
                    frmGLLX gl = new frmGLLX(s);
                    gl.ShowDialog();
                    Cell1.SetCellString(e.col, e.row, 0, gl.m_GLLX);
                }
            }
        }
        #endregion 显示提示信息
        /// <summary>
        /// Prints the current sheet with cells painted white, then restores WhiteSmoke.
        /// </summary>
        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SetCellWhite(true);
            Cell1.PrintSheet(1, Cell1.GetCurSheet());
            this.SetCellWhite(false);
        }

        private void btnPrintPrivew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.SetCellWhite(true);
            Cell1.PrintPreview(1, Cell1.GetCurSheet());
            this.SetCellWhite(false);
        }

        /// <summary>
        /// Approve 0 refuses renaming of sheet labels.
        /// </summary>
        private void Cell1_AllowEditSheetLabel(object sender, AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEvent e)
        {
            e.approve = 0;
        }

        /// <summary>
        /// 大多数的校验工作已经在NoDrop 和 Drop 里面做过，该方法是
        /// 对保存时段统一校验的补充
        /// 如：区域等，只有在保存时作总体校验，才能查出错误
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Cell1_EditFinish(object sender, AxCELL50Lib._DCell2000Events_EditFinishEvent e)
        {
            // Checks the text being committed. Type 1 refuses absolute values of 10^12 or more,
            // and type 5 accepts only 0 through 1 inclusive, so 1.5 and -0.1 are refused. A
            // refusal sets approve to 0 and returns. The type is read from sheet 0.
            int row = Cell1.GetCurrentRow();
            int col = Cell1.GetCurrentCol();
            int curSheet = Cell1.GetCurSheet();
            int cellType = Cell1.GetCellNumType(col, row, 0);
            if (cellType == 1)//数值型
            {
                double value = Math.Abs(util.StrToDouble(e.text));
                if (value >= MAXCELLVALUE)
                {
                    util.ShowErrorMessage("数值超出范围，请重新录入！");
                    e.approve = 0;
                    return;
                }
            }
            else if (cellType == 5)
            {
                double value = util.StrToDouble(e.text);
                if (value < 0.0 || value > 1.0)
                {
                    util.ShowErrorMessage("数值超出范围（0.00-1.00之间），请重新录入！");
                    e.approve = 0;
                    return;
                }
            }

            //计算主体金额,如果是区域类型
            if (m_RepCode == "21001347")
            {
                // For 21001347, a type 1 entry from row 3 on is written at once. Inside the same
                // row ranges as the Delete-key handler, a positive amount in column 7 zeroes and
                // locks columns 8 and 13, and one in column 8 zeroes and locks columns 7 and 12.
                // Zero or negative amounts set those cells to mode 2.
                if (cellType == 1 && row > 2)
                {
                    Cell1.SetCellDouble(col, row, 0, util.StrToDouble(e.text));
                    double tempCell = util.StrToDouble(e.text);
                    int maxRows = 0;
                    int minRows = 0;
                    for (int rows = Cell1.GetRows(curSheet), rowIndex = 0; rowIndex < rows; rowIndex++)
                    {
                        String s = Cell1.GetCellString(3, rowIndex, curSheet);
                        if (s.Equals("其他境外融入资金合计"))
                        {
                            maxRows = rowIndex;
                        }
                        if (s.Equals("其他境内融入资金合计"))
                        {
                            minRows = rowIndex;
                        }
                    }

                    if ((row > 4 && row < maxRows) || (row > maxRows + 4 && row < minRows))
                    {
                        if (col == 7)
                        {
                            if (tempCell > 0)
                            {


                                Cell1.SetCellDouble(8, row, curSheet, 0);
                                Cell1.SetCellDouble(13, row, curSheet, 0);
                                Cell1.SetCellInput(8, row, curSheet, 5);
                                Cell1.SetCellInput(13, row, curSheet, 5);
                            }
                            else
                            {
                                Cell1.SetCellInput(8, row, curSheet, 2);
                                Cell1.SetCellInput(13, row, curSheet, 2);
                            }

                        }

                        if (col == 8)
                        {
                            if (tempCell > 0)
                            {

                                Cell1.SetCellDouble(7, row, curSheet, 0);
                                Cell1.SetCellDouble(12, row, curSheet, 0);
                                Cell1.SetCellInput(7, row, curSheet, 5);
                                Cell1.SetCellInput(12, row, curSheet, 5);
                            }
                            else
                            {
                                Cell1.SetCellInput(7, row, curSheet, 2);
                                Cell1.SetCellInput(12, row, curSheet, 2);
                            }
                        }
                    }
                }
            }
            // Reached only when no range check failed; approve 1 accepts the edit.
            e.approve = 1;
        }

        /// <summary>
        /// Evaluates a formula through the control with the fixed position arguments 1, 1 and 0.
        /// The error code returned in iError is not used, so only the numeric result comes back.
        /// </summary>
        private double CalcNumFormula(String formula)
        {
            int iError = 0;
            return Cell1.CalcNumFormula(formula, 1, 1, 0, ref iError);
        }

        /// <summary>
        /// Scans column 1 of sheet 0 downward from row 7, skipping iRow. It returns false at the
        /// first other row holding cGJ and true at the first row reading the total label, so only
        /// rows above the total are compared.
        /// </summary>
        private bool EditValid(int iRow, String cGJ)
        {
            int i = 7;
            while (true)
            {
                if (i == iRow)
                {
                    i++;
                    continue;
                }
                String temp = Cell1.GetCellString(1, i, 0);
                if (temp == "合计")
                {
                    return true;
                }
                if (temp == cGJ)
                {
                    return false;
                }
                i++;
            }
        }

        /// <summary>
        /// Fills related cells after a dropdown choice, looked up by the selected name. For
        /// 21001343/21001344, column 5 fills the country in column 8. For 21001348, column 3 fills
        /// column 5 through FindGLFGJ and column 6 through FindGLSBH. For 21001347, column 4 fills
        /// column 5.
        /// </summary>
        private void Cell1_DropCellSelected(object sender, AxCELL50Lib._DCell2000Events_DropCellSelectedEvent e)
        {
            if (m_RepCode == "21001343" || m_RepCode == "21001344")
            {
                int row = e.row;
                int col = e.col;
                if (col == 5)
                {
                    // The selection is read with GetCellString2 on sheet 0, and the looked-up text
                    // is written to sheet 0.
                    String gljmc = Cell1.GetCellString2(col, row, 0);
                    String fgj = GJDQSET.FindGLFGJ(gljmc);
                    Cell1.SetCellString(8, row, 0, fgj);
                }
            }

            if (m_RepCode == "21001348")
            {
                int row = e.row;
                int col = e.col;
                if (col == 3)
                {
                    String gljmc = Cell1.GetCellString2(col, row, 0);
                    String fgj = GJDQSET.FindGLFGJ(gljmc);
                    Cell1.SetCellString(5, row, 0, fgj);
                    fgj = GJDQSET.FindGLSBH(gljmc);
                    Cell1.SetCellString(6, row, 0, fgj);
                }
            }

            if (m_RepCode == "21001347")
            {
                int row = e.row;
                int col = e.col;
                if (col == 4)
                {
                    String gljmc = Cell1.GetCellString2(col, row, 0);
                    String fgj = GJDQSET.FindGLFGJ(gljmc);
                    Cell1.SetCellString(5, row, 0, fgj);
                }
            }
        }

        /// <summary>
        /// 检查是否有保存过的数据
        /// </summary>
        /// <param name="cReportCode">报表代码</param>
        /// <returns></returns>                 
        private bool IsReportData(string cReportCode)
        {
            // True when any saved row exists for this report, the accounting year and the
            // enterprise id from EnterpriseInfo, whatever the period.
            return DataUtil.GetIFromSQL("select count(*) from FT_CL_CellData where cRepCode = '" + cReportCode + "' and cYear = '" + JalraDex.Data.ApplicationConfig.AccYear + "' and iEnpInfoID=" + EnterpriseInfo.NSRDZDAH) > 0;
        }

        /// <summary>
        /// 检查是否有保存过的数据
        /// </summary>
        /// <param name="cReportCode">报表代码</param>
        /// <param name="cYear">年度</param>
        /// <param name="cPeriod">月份</param>
        /// <returns></returns>                 
        private bool IsReportData(string cReportCode, string cYear, string cPeriod)
        {
            // Same count, also restricted to the given period.
            return DataUtil.GetIFromSQL("select count(*) from FT_CL_CellData where cRepCode = '" + cReportCode + "' and cYear = '" + cYear + "' and cPeriod='" + cPeriod + "' and iEnpInfoID=" + EnterpriseInfo.NSRDZDAH) > 0;
        }

        /// <summary>
        /// 刷新报表数据,主要用于自动返回时的刷新
        /// </summary>
        private void RefreshReport()
        {
            // Reloads saved values. Entries without a flag are written straight into their cells.
            // For a flagged entry, when the column 1 note of its row does not start with the flag,
            // the cursor moves to the row above and btnAdd_ItemClick adds a row before the value
            // is written. The calculation formulas and the control formulas then run again.
            m_CellDataList = FTCLCellData.FindAll(JalraDex.Data.ApplicationConfig.AccYear, JalraDex.Data.ApplicationConfig.AccPeriod, m_RepCode);
            if (m_CellDataList.Count > 0)
            {
                for (int iCellIndex = 0; iCellIndex < m_CellDataList.Count; iCellIndex++)
                {
                    FTCLCellData cellData = (FTCLCellData)m_CellDataList[iCellIndex];
                    if (JalraDex.util.util.StringIsEmpty(cellData.CFlag))
                    {
                        int cellType = Cell1.GetCellNumType(cellData.ICol, cellData.IRow, cellData.IPageNumber);
                        if (cellType == 1 || cellType == 5)
                        {
                            Cell1.SetCellDouble(cellData.ICol, cellData.IRow, cellData.IPageNumber, JalraDex.util.util.StrToDouble(cellData.CValue));
                        }
                        else
                        {
                            Cell1.SetCellString(cellData.ICol, cellData.IRow, cellData.IPageNumber, cellData.CValue);
                        }
                    }
                    else
                    {
                        //判断编辑框是否为增加出来的，如果是，则添加
                        String cNote = Cell1.GetCellNote(1, cellData.IRow, cellData.IPageNumber);
                        // btnAdd_ItemClick places the new row through FindAddIndex, which starts
                        // from the cursor set just before it.
                        if (!cNote.StartsWith(cellData.CFlag)) //不是可录入可增加行
                        {
                            Cell1.MoveToCell(1, cellData.IRow - 1);
                            btnAdd_ItemClick(null, null);
                        }
                        int cellType = Cell1.GetCellNumType(cellData.ICol, cellData.IRow, cellData.IPageNumber);
                        if (cellType == 1 || cellType == 5)
                        {
                            Cell1.SetCellDouble(cellData.ICol, cellData.IRow, cellData.IPageNumber, JalraDex.util.util.StrToDouble(cellData.CValue));
                        }
                        else
                        {
                            Cell1.SetCellString(cellData.ICol, cellData.IRow, cellData.IPageNumber, cellData.CValue);
                        }

                    }
                    if (!JalraDex.util.util.StringIsEmpty(cellData.CHint))
                    {
                        Cell1.SetCellTip(cellData.ICol, cellData.IRow, cellData.IPageNumber, cellData.CHint);
                    }

                }
            }

            CaluReportByFormula(m_report.FTBusModalReportFormulas_Calu);

            Cell1.CalculateAll();
        }

        /// <summary>
        /// 校验数据合法性
        /// </summary>
        /// <returns>true 表示可以保存，否则不可以保存</returns>
        private bool ValidateData()
        {
            // Commits the open edit, then runs the checks for this report code. The first failure
            // shows a message, moves the cursor to the offending cell and returns false; codes
            // without a branch pass.
            bool result = true;

            SaveCurrentCell();

            Cell1.ReDraw();  //解决是否修改报表的问题

            int chartboxindex = Cell1.GetCurSheet();

            // Rows 3 through rowcount-2 must have columns 1–6 non-blank, and column 2 must be 15
            // to 20 characters after trimming. Messages count rows from 1, so grid row 3 is
            // reported as row 1.
            if (m_RepCode.Equals("21001341"))//关联方关系及其交易情况表(一)
            {
                int chartrow = Cell1.GetRows(chartboxindex);
                for (int rowIndex = 3; rowIndex < chartrow - 1; rowIndex++)
                {
                    for (int colIndex = 1; colIndex <= 6; colIndex++)
                    {
                        String str = Cell1.GetCellString2(colIndex, rowIndex, 0);
                        if (string.IsNullOrEmpty(str.Trim()))
                        {
                            JalraDex.util.util.ShowInfoMessage("第" + (rowIndex - 2) + "行数据填写不完整，关联方名称、纳税人识别号、国家地区、地址、法定代表人、关联关系类型不能为空！");
                            Cell1.MoveToCell(colIndex, rowIndex);
                            return false;
                        }
                        if (colIndex == 2)
                        {
                            if (str.Trim().Length < 15 || str.Trim().Length > 20)
                            {
                                JalraDex.util.util.ShowInfoMessage("第" + (rowIndex - 2) + "行纳税人识别号只能15-20位！");
                                Cell1.MoveToCell(colIndex, rowIndex);
                                return false;
                            }
                        }

                    }

                }

                // Column 2 text from row 0 through rowcount-2 is put into a Hashtable. The first
                // value already present stops validation, and the message reports it as row minus
                // 2.
                Hashtable htAssId = new Hashtable();
                for (int rowIndex = 0; rowIndex < chartrow - 1; rowIndex++)
                {
                    String sNSRSBH = Cell1.GetCellString2(2, rowIndex, 0);
                    String sGLFMC = Cell1.GetCellString2(1, rowIndex, 0);

                    if (htAssId.Contains(sNSRSBH))
                    {
                        JalraDex.util.util.ShowInfoMessage("第" + (rowIndex - 2) + "行纳税人识别号重复！");
                        Cell1.MoveToCell(2, rowIndex);
                        return false;
                    }

                    htAssId.Add(sNSRSBH, sGLFMC);
                }
            }
            else if (m_RepCode.Equals("21001342"))
            {
                // All three dropdown cells on row 2 (columns 3, 7 and 10) must hold a choice.
                String strTemp = Cell1.GetCellString2(3, 2, 0);
                if (strTemp.Trim() == "")
                {
                    JalraDex.util.util.ShowInfoMessage("请选择本年度是否按要求准备同期资料");
                    Cell1.MoveToCell(3, 2);
                    return false;
                }

                strTemp = Cell1.GetCellString2(7, 2, 0);
                if (strTemp.Trim() == "")
                {
                    JalraDex.util.util.ShowInfoMessage("请选择本年度是否免除准备同期资料");
                    Cell1.MoveToCell(7, 2);
                    return false;
                }

                strTemp = Cell1.GetCellString2(10, 2, 0);
                if (strTemp.Trim() == "")
                {
                    JalraDex.util.util.ShowInfoMessage("请选择本年度是否签订成本分");
                    Cell1.MoveToCell(10, 2);
                    return false;
                }
            }
            else if (m_RepCode.Equals("21001343") || m_RepCode.Equals("21001344"))
            {
                // Per row, where column 8 is an input-mode-0 dropdown, a name in column 5 needs a
                // country and a country needs a name. Where column 11 is one, a name needs a
                // pricing method, and the "06 其他方法" choice needs a remark in column 12.
                int CurRowsSheet2 = Cell1.GetRows(chartboxindex);
                string gljmcValue;
                string gjdqValue;
                string djffValue;
                int cellType;

                for (int i = 1; i <= CurRowsSheet2; i++)
                {
                    gljmcValue = Cell1.GetCellString2(5, i, 0);
                    gjdqValue = Cell1.GetCellString2(8, i, 0);
                    djffValue = Cell1.GetCellString2(11, i, 0);

                    //国家地区
                    cellType = Cell1.GetCellInput(8, i, chartboxindex);
                    if (cellType == 0)//cellType==0时表明此单元格为可输入下拉列表
                    {
                        if (gljmcValue.Trim() != "" && gjdqValue.Trim() == "")
                        {
                            JalraDex.util.util.ShowInfoMessage("请选择国家（地区）！");
                            Cell1.MoveToCell(8, i);
                            return false;
                        }
                        if (gjdqValue.Trim() != "" && gljmcValue.Trim() == "")
                        {
                            JalraDex.util.util.ShowInfoMessage("请输入关联方名称！");
                            Cell1.MoveToCell(5, i);
                            return false;
                        }
                    }

                    //定价方法
                    cellType = Cell1.GetCellInput(11, i, chartboxindex);
                    if (cellType == 0)//cellType==0时表明此单元格为可输入下拉列表
                    {
                        if (gljmcValue.Trim() != "" && djffValue.Trim() == "")
                        {
                            JalraDex.util.util.ShowInfoMessage("请选择定价方法！");
                            Cell1.MoveToCell(11, i);
                            return false;
                        }
                        if ("06 其他方法".Equals(djffValue.Trim()))
                        {
                            if (string.IsNullOrEmpty(Cell1.GetCellString2(12, i, 0).Trim()))
                            {
                                JalraDex.util.util.ShowInfoMessage("定价方法选择“其他方法”时请填写备注栏！");
                                Cell1.MoveToCell(12, i);
                                return false;
                            }
                        }
                    }
                }
            }
            else if (m_RepCode.Equals("21001347"))
            {
                // Per row, a name in column 4 needs a country in column 5 and a currency in column
                // 6, and a country needs a name. Both pair checks depend on column 6 being in
                // input mode 0.
                int CurRowsSheet2 = Cell1.GetRows(chartboxindex);
                string gljmcValue;
                string gjdqValue;
                string bzValue;
                int cellType;

                for (int i = 1; i <= CurRowsSheet2; i++)
                {
                    gljmcValue = Cell1.GetCellString2(4, i, 0);
                    gjdqValue = Cell1.GetCellString2(5, i, 0);
                    bzValue = Cell1.GetCellString2(6, i, 0);

                    //国家地区
                    cellType = Cell1.GetCellInput(6, i, chartboxindex);
                    if (cellType == 0)//cellType==0时表明此单元格为可输入下拉列表
                    {
                        if (gljmcValue.Trim() != "" && gjdqValue.Trim() == "")
                        {
                            JalraDex.util.util.ShowInfoMessage("请选择国家（地区）!");
                            Cell1.MoveToCell(5, i);
                            return false;
                        }
                        if (gjdqValue.Trim() != "" && gljmcValue.Trim() == "")
                        {
                            JalraDex.util.util.ShowInfoMessage("请输入关联方名称！");
                            Cell1.MoveToCell(4, i);
                            return false;
                        }
                    }

                    //币种
                    cellType = Cell1.GetCellInput(6, i, chartboxindex);
                    if (cellType == 0)//cellType==0时表明此单元格为可输入下拉列表
                    {
                        if (gljmcValue.Trim() != "" && bzValue.Trim() == "")
                        {
                            JalraDex.util.util.ShowInfoMessage("请选择币种！");
                            Cell1.MoveToCell(6, i);
                            return false;
                        }
                    }

                    int dateCellType = Cell1.GetCellInput(10, i, chartboxindex);
                    string tempStr = Cell1.GetCellString2(10, i, 0);
                    String tempStr2 = Cell1.GetCellString2(11, i, 0);
                    DateTime dt;

                    //日期校验
                    if (dateCellType == 0 && !(DateTime.TryParse(tempStr, out dt)) && !tempStr.Trim().Equals("") && !tempStr.Trim().Equals("——"))
                    {
                        JalraDex.util.util.ShowInfoMessage("第" + (i - 4) + "行录入的融资时间起必须为日期格式：年-月-日");
                        Cell1.MoveToCell(10, i);
                        return false;
                    }

                    dateCellType = Cell1.GetCellInput(11, i, chartboxindex);
                    //日期校验
                    if (dateCellType == 0 && !(DateTime.TryParse(tempStr2, out dt)) && !tempStr2.Trim().Equals("") && !tempStr2.Trim().Equals("——"))
                    {
                        JalraDex.util.util.ShowInfoMessage("第" + (i - 4) + "行录入的融资时间止必须为日期格式：年-月-日");
                        Cell1.MoveToCell(11, i);
                        return false;
                    }


                }
            }
            else if (m_RepCode.Equals("21001348"))
            {
                // Checks the fixed header block on rows 7–11, including required fields, a 15–20
                // character identifier and a founding date. It then finds the section-three title
                // row that anchors the remaining checks.
                int gljmcRows = -1;
                int chartRows = Cell1.GetRows(chartboxindex);
                String businessStr = Cell1.GetCellString2(4, 7, chartboxindex).Trim();
                if (string.IsNullOrEmpty(businessStr))
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业基本信息中企业名称不能为空！");
                    Cell1.MoveToCell(4, 7);
                    return false;
                }
                businessStr = Cell1.GetCellString2(8, 7, chartboxindex).Trim();
                if (string.IsNullOrEmpty(businessStr) || businessStr.Length < 15 || businessStr.Length > 20)
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业基本信息中纳税人识别号不能为空且应该15-20位！");
                    Cell1.MoveToCell(8, 7);
                    return false;
                }
                businessStr = Cell1.GetCellString2(4, 8, chartboxindex).Trim();
                if (string.IsNullOrEmpty(businessStr))
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业基本信息中注册地址不能为空！");
                    Cell1.MoveToCell(4, 8);
                    return false;
                }
                businessStr = Cell1.GetCellString2(8, 8, chartboxindex).Trim();
                if (string.IsNullOrEmpty(businessStr))
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业基本信息中法定代表人不能为空！");
                    Cell1.MoveToCell(8, 8);
                    return false;
                }
                businessStr = Cell1.GetCellString2(4, 9, chartboxindex).Trim();
                if (string.IsNullOrEmpty(businessStr))
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业基本信息中主要经营地址不能为空！");
                    Cell1.MoveToCell(4, 9);
                    return false;
                }
                businessStr = Cell1.GetCellString2(8, 9, chartboxindex).Trim();
                if (string.IsNullOrEmpty(businessStr))
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业基本信息中成立时间不能为空！");
                    Cell1.MoveToCell(8, 9);
                    return false;
                }
                DateTime dt;
                if (!DateTime.TryParse(businessStr, out dt))
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业基本信息中成立时间必须为日期格式：年-月-日！");
                    Cell1.MoveToCell(8, 9);
                    return false;
                }
                // A date that parses is rewritten in the culture's short date form; the later date
                // checks in this branch do the same.
                Cell1.SetCellString(8, 9, chartboxindex, dt.ToShortDateString());

                businessStr = Cell1.GetCellString2(4, 10, chartboxindex).Trim();
                if (string.IsNullOrEmpty(businessStr))
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业基本信息中法定代表人居住地址不能为空！");
                    Cell1.MoveToCell(4, 10);
                    return false;
                }
                businessStr = Cell1.GetCellString2(8, 10, chartboxindex).Trim();
                if (string.IsNullOrEmpty(businessStr))
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业基本信息中记账本位货币不能为空！");
                    Cell1.MoveToCell(8, 10);
                    return false;
                }
                businessStr = Cell1.GetCellString2(4, 11, chartboxindex).Trim();
                if (string.IsNullOrEmpty(businessStr))
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业基本主营业务范围不能为空！");
                    Cell1.MoveToCell(4, 11);
                    return false;
                }
                // The title is searched in column 3 from row 19 up to rowcount-38. If it is not
                // found, the layout is treated as wrong and saving is refused.
                for (int i = 19; i < chartRows - 37; i++)
                {
                    if (Cell1.GetCellString2(3, i, chartboxindex).Trim().Equals("三、被投资外国企业是否在国家税务总局指定的非低税率国家（地区）"))
                    {
                        gljmcRows = i;
                        break;
                    }
                }
                if (gljmcRows == -1)
                {
                    JalraDex.util.util.ShowInfoMessage("表样错误，请联系服务商！");
                    return false;
                }
                // The title row and the row after it must each have a choice in column 8.
                businessStr = Cell1.GetCellString2(8, gljmcRows, 0);
                if (businessStr.Trim() == "")
                {
                    JalraDex.util.util.ShowInfoMessage("请选择被投资外国企业是否在国家税务总局指定的非低税率国家（地区）！");
                    Cell1.MoveToCell(8, gljmcRows);
                    return false;
                }
                businessStr = Cell1.GetCellString2(8, gljmcRows + 1, 0);
                if (businessStr.Trim() == "")
                {
                    JalraDex.util.util.ShowInfoMessage("请选择被投资外国企业年度利润是否不高于500万元人民币！");
                    Cell1.MoveToCell(8, gljmcRows + 1);
                    return false;
                }
                businessStr = Cell1.GetCellString2(8, 12, chartboxindex).Trim();
                if (!string.IsNullOrEmpty(businessStr))
                {
                    if (!DateTime.TryParse(businessStr, out dt))
                    {
                        JalraDex.util.util.ShowInfoMessage("第10行纳税年度起始时间必须为日期格式：年-月-日！");
                        Cell1.MoveToCell(8, 12);
                        return false;
                    }
                    Cell1.SetCellString(8, 12, chartboxindex, dt.ToShortDateString());
                }
                businessStr = Cell1.GetCellString2(10, 12, chartboxindex).Trim();
                if (!string.IsNullOrEmpty(businessStr))
                {
                    if (!DateTime.TryParse(businessStr, out dt))
                    {
                        JalraDex.util.util.ShowInfoMessage("第10行纳税年度截止时间必须为日期格式：年-月-日！");
                        Cell1.MoveToCell(10, 12);
                        return false;
                    }
                    Cell1.SetCellString(10, 12, chartboxindex, dt.ToShortDateString());
                }
                // Rows 16 up to the title row form the share table. Any row with text in columns
                // 3, 4, 5, 6 or 8 needs more than one character in all five, and at least one such
                // row must exist. Messages number rows as row minus 15.
                bool noRowFilled = true;
                for (int i = 16; i < gljmcRows; i++)
                {
                    if (!string.IsNullOrEmpty(Cell1.GetCellString2(4, i, chartboxindex).Trim()) || !string.IsNullOrEmpty(Cell1.GetCellString2(3, i, chartboxindex).Trim()) || !string.IsNullOrEmpty(Cell1.GetCellString2(6, i, chartboxindex).Trim()) || !string.IsNullOrEmpty(Cell1.GetCellString2(5, i, chartboxindex).Trim()) || !string.IsNullOrEmpty(Cell1.GetCellString2(8, i, chartboxindex).Trim()))
                    {
                        if (Cell1.GetCellString2(4, i, chartboxindex).Trim().Length > 1 && Cell1.GetCellString2(3, i, chartboxindex).Trim().Length > 1 && Cell1.GetCellString2(6, i, chartboxindex).Trim().Length > 1 && Cell1.GetCellString2(5, i, chartboxindex).Trim().Length > 1 && Cell1.GetCellString2(8, i, chartboxindex).Trim().Length > 1)
                        {
                            noRowFilled = false;
                        }
                        else
                        {
                            JalraDex.util.util.ShowInfoMessage("被投资外国企业总股份信息及企业持有被投资外国企业股份信息中第[" + (i - 15) + "]行数据填写不完整！");
                            Cell1.MoveToCell(4, i);
                            return false;
                        }
                        // Filled dates in columns 4, 5, 7 and 8 of a share row must parse and are
                        // rewritten in short date form.
                        businessStr = Cell1.GetCellString2(4, i, chartboxindex).Trim();
                        if (!string.IsNullOrEmpty(businessStr))
                        {
                            if (!DateTime.TryParse(businessStr, out dt))
                            {
                                JalraDex.util.util.ShowInfoMessage("被投资外国企业总股份信息及企业持有被投资外国企业股份信息中第[" + (i - 15) + "]行被投资外国企业总股份信息起始时间必须为日期格式：年-月-日！");
                                Cell1.MoveToCell(4, i);
                                return false;
                            }
                            Cell1.SetCellString(4, i, chartboxindex, dt.ToShortDateString());
                        }
                        businessStr = Cell1.GetCellString2(5, i, chartboxindex).Trim();
                        if (!string.IsNullOrEmpty(businessStr))
                        {
                            if (!DateTime.TryParse(businessStr, out dt))
                            {
                                JalraDex.util.util.ShowInfoMessage("被投资外国企业总股份信息及企业持有被投资外国企业股份信息中第[" + (i - 15) + "]行被投资外国企业总股份信息截止时间必须为日期格式：年-月-日！");
                                Cell1.MoveToCell(5, i);
                                return false;
                            }
                            Cell1.SetCellString(5, i, chartboxindex, dt.ToShortDateString());
                        }
                        businessStr = Cell1.GetCellString2(7, i, chartboxindex).Trim();
                        if (!string.IsNullOrEmpty(businessStr))
                        {
                            if (!DateTime.TryParse(businessStr, out dt))
                            {
                                JalraDex.util.util.ShowInfoMessage("被投资外国企业总股份信息及企业持有被投资外国企业股份信息中第[" + (i - 15) + "]行企业持有被投资外国企业股份信息起始时间必须为日期格式：年-月-日！");
                                Cell1.MoveToCell(7, i);
                                return false;
                            }
                            Cell1.SetCellString(7, i, chartboxindex, dt.ToShortDateString());
                        }
                        businessStr = Cell1.GetCellString2(8, i, chartboxindex).Trim();
                        if (!string.IsNullOrEmpty(businessStr))
                        {
                            if (!DateTime.TryParse(businessStr, out dt))
                            {
                                JalraDex.util.util.ShowInfoMessage("被投资外国企业总股份信息及企业持有被投资外国企业股份信息中第[" + (i - 15) + "]行企业持有被投资外国企业股份信息截止时间必须为日期格式：年-月-日！");
                                Cell1.MoveToCell(8, i);
                                return false;
                            }
                            Cell1.SetCellString(8, i, chartboxindex, dt.ToShortDateString());
                        }
                    }
                }
                if (noRowFilled)
                {
                    JalraDex.util.util.ShowInfoMessage("被投资外国企业总股份信息及企业持有被投资外国企业股份信息至少应有一条数据！");
                    Cell1.MoveToCell(3, 16);
                    return false;
                }

                noRowFilled = true;
                // The shareholder table runs from title+8 up to rowcount-27. The "at least one
                // row" check fires on reaching rowcount-27, before that row is examined. Messages
                // number rows as row minus title minus 7.
                for (int i = gljmcRows + 8; i < chartRows - 26; i++)
                {
                    if (i == chartRows - 27)
                    {
                        if (noRowFilled)
                        {
                            JalraDex.util.util.ShowInfoMessage("被投资外国企业全部股东信息至少应有一条数据！");
                            Cell1.MoveToCell(3, gljmcRows + 8);
                            return false;
                        }
                    }
                    if (!string.IsNullOrEmpty(Cell1.GetCellString2(3, i, chartboxindex).Trim()) || !string.IsNullOrEmpty(Cell1.GetCellString2(3, i, chartboxindex).Trim()) || !string.IsNullOrEmpty(Cell1.GetCellString2(6, i, chartboxindex).Trim()) || !string.IsNullOrEmpty(Cell1.GetCellString2(5, i, chartboxindex).Trim()) || !string.IsNullOrEmpty(Cell1.GetCellString2(8, i, chartboxindex).Trim()) || !string.IsNullOrEmpty(Cell1.GetCellString2(7, i, chartboxindex).Trim()))
                    {
                        if (Cell1.GetCellString2(3, i, chartboxindex).Trim().Length > 1 && Cell1.GetCellString2(3, i, chartboxindex).Trim().Length > 1 && Cell1.GetCellString2(6, i, chartboxindex).Trim().Length > 1 && Cell1.GetCellString2(5, i, chartboxindex).Trim().Length > 1 && Cell1.GetCellString2(8, i, chartboxindex).Trim().Length > 1 && Cell1.GetCellString2(7, i, chartboxindex).Trim().Length > 1)
                        {
                            noRowFilled = false;
                        }
                        else
                        {
                            JalraDex.util.util.ShowInfoMessage("被投资外国企业全部股东信息中第[" + (i - gljmcRows - 7) + "]行数据填写不完整！");
                            Cell1.MoveToCell(3, i);
                            return false;
                        }
                        // Filled dates in columns 8 and 9 of a shareholder row must parse and are
                        // rewritten in short date form.
                        businessStr = Cell1.GetCellString2(8, i, chartboxindex).Trim();
                        if (!string.IsNullOrEmpty(businessStr))
                        {
                            if (!DateTime.TryParse(businessStr, out dt))
                            {
                                JalraDex.util.util.ShowInfoMessage("被投资外国企业全部股东信息中第[" + (i - gljmcRows - 7) + "]行被投资外国企业全部股东信息起始时间必须为日期格式：年-月-日！");
                                Cell1.MoveToCell(8, i);
                                return false;
                            }
                            Cell1.SetCellString(8, i, chartboxindex, dt.ToShortDateString());
                        }
                        businessStr = Cell1.GetCellString2(9, i, chartboxindex).Trim();
                        if (!string.IsNullOrEmpty(businessStr))
                        {
                            if (!DateTime.TryParse(businessStr, out dt))
                            {
                                JalraDex.util.util.ShowInfoMessage("被投资外国企业全部股东信息中第[" + (i - gljmcRows - 7) + "]行被投资外国企业全部股东信息截止时间必须为日期格式：年-月-日！");
                                Cell1.MoveToCell(9, i);
                                return false;
                            }
                            Cell1.SetCellString(9, i, chartboxindex, dt.ToShortDateString());
                        }
                    }
                }
            }
            else if (m_RepCode.Equals("21001349"))
            {
                // From row 4 through rowcount-2, the amount in column 4 must not exceed the one in
                // column 3. For example, 80 against 100 passes and 120 against 100 fails; the
                // message counts the row as row minus 3.
                int chartrow = Cell1.GetRows(chartboxindex);
                double wfkzyje;//本年度向境外支付款项金额
                double dflwfkzyje;//其中：向境外关联企业支付款项金额
                for (int rowIndex = 4; rowIndex < chartrow - 1; rowIndex++)
                {
                    wfkzyje = Cell1.GetCellDouble2(3, rowIndex, chartboxindex);
                    dflwfkzyje = Cell1.GetCellDouble2(4, rowIndex, chartboxindex);
                    if (dflwfkzyje > wfkzyje)
                    {
                        JalraDex.util.util.ShowInfoMessage("第" + (rowIndex - 3) + "行[其中：向境外关联企业支付款项金额]不应大于[本年度向境外支付款项金额]！");
                        Cell1.MoveToCell(3, rowIndex);
                        return false;
                    }
                }
            }
            // Every failing check returns early, so reaching this line means validation passed.
            return result;
        }

        /// <summary>
        /// Approve 0 refuses formulas typed by the user; AddNewActiveRow still sets formulas itself
        /// through SetFormula.
        /// </summary>
        private void Cell1_AllowInputFormula(object sender, AxCELL50Lib._DCell2000Events_AllowInputFormulaEvent e)
        {
            e.approve = 0;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns barManager1 and toolTipController1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// The toolbar items get IDs 0–11, and their AddRange order is what the constructor's
        /// Items[0]–Items[3] lookups rely on. Add, delete, previous, next, page setup, print
        /// preview and declare start hidden. Here Cell1 gets handlers only for AllowInputFormula,
        /// MouseLClick, MouseMoving, Leave and AllowEditSheetLabel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportQSGLForm));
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
            this.pnlClient.Size = new System.Drawing.Size(862, 417);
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
            this.Cell1.Size = new System.Drawing.Size(858, 385);
            this.Cell1.TabIndex = 1;
            this.Cell1.AllowInputFormula += new AxCELL50Lib._DCell2000Events_AllowInputFormulaEventHandler(this.Cell1_AllowInputFormula);
            this.Cell1.MouseLClick += new AxCELL50Lib._DCell2000Events_MouseLClickEventHandler(this.Cell1_MouseLClick);
            this.Cell1.MouseMoving += new AxCELL50Lib._DCell2000Events_MouseMovingEventHandler(this.Cell1_MouseMoving);
            this.Cell1.Leave += new System.EventHandler(this.Cell1_Leave);
            this.Cell1.AllowEditSheetLabel += new AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler(this.Cell1_AllowEditSheetLabel);
            // 
            // splHelp
            // 
            this.splHelp.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splHelp.Location = new System.Drawing.Point(2, 387);
            this.splHelp.Name = "splHelp";
            this.splHelp.Size = new System.Drawing.Size(858, 3);
            this.splHelp.TabIndex = 13;
            this.splHelp.TabStop = false;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.txtHelp);
            this.pnlBottom.Controls.Add(this.pnlTitle);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(2, 390);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(858, 25);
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
            this.txtHelp.Size = new System.Drawing.Size(854, 0);
            this.txtHelp.TabIndex = 5;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackgroundImage = global::CICReport.Properties.Resources.HelpBg;
            this.pnlTitle.Controls.Add(this.picHelp);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(2, 2);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(854, 23);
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
            // ReportQSGLForm
            // 
            this.ClientSize = new System.Drawing.Size(862, 459);
            this.Controls.Add(this.pnlClient);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportQSGLForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "报表";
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
