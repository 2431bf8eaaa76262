/*
 * Static helpers for the tax declaration screens and reports, all reading the current taxpayer,
 * declaration year, month and serial numbers from GlobalInfo.SysInfo and the FullBizStatusService
 * singleton. One group sets up DevExpress editors and moves values by control name between
 * WinForms controls, DataRows and XtraReports cells, where a name such as "txtABC" stands for
 * column "ABC". The main group fills GARVODOR_TIntegration: BuildZHSBB(list) first writes the
 * title, then for each code deletes that code's rows for the period and rebuilds them, mostly with
 * one INSERT ... SELECT that sums source columns per item code, then clamps negative BQSJSBSE and
 * notifies listeners. The remaining helpers replace codes with display names in DataTables, split
 * fixed label text across a variable number of report rows, and reformat date columns as text.
 */
using DevExpress.XtraEditors.Repository;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using PeldaLin.GARVODOR.DataProveder.Service;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Collections;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Xml;
using PeldaLin.GARVODOR.GlobalInfo;
using PeldaLin.GARVODOR.PTFrameWork;
using DevExpress.Data.Helpers;
using PeldaLin.GARVODOR.LogServices;
using PeldaLin.GARVODOR.BaseClasses;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 税种综合申报表公用函数类
    /// </summary>
    public class MulTax
    {
        /// <summary>
        /// 下拉框列可以修改
        /// </summary>
        /// <returns></returns>
        public static RepositoryItemImageComboBox InitcbxCanEdit()
        {
            // Each call returns a new repository item, so every grid column that uses it gets its
            // own instance; no items are added here and the caller must fill Items before the list
            // shows anything.
            RepositoryItemImageComboBox cbx = new RepositoryItemImageComboBox();
            cbx.AutoHeight = false;
            cbx.BorderStyle = BorderStyles.Office2003;
            // HideTextEditor removes the typing area, so a value can only be chosen from the
            // drop-down and not typed.
            cbx.TextEditStyle = TextEditStyles.HideTextEditor;
            return cbx;
        }
        /// <summary>
        /// 数字型文本框
        /// </summary>
        /// <returns></returns>
        public static RepositoryItemTextEdit InitTxtDecimal()
        {
            // The numeric mask "f2" limits entry to two decimal places, while the "N" display and
            // edit formats show group separators; MaxLength caps the typed text at 12 characters,
            // separators and point included.
            RepositoryItemTextEdit txtDecimal = new RepositoryItemTextEdit();
            txtDecimal.AutoHeight = false;
            txtDecimal.DisplayFormat.FormatString = "N";
            txtDecimal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDecimal.EditFormat.FormatString = "N";
            txtDecimal.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDecimal.Mask.EditMask = "f2";
            txtDecimal.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtDecimal.MaxLength = 12;
            // The same static handler is attached to every editor this method creates, so none of
            // them change value by spinning.
            txtDecimal.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(txtInteger_Spin);
            return txtDecimal;
        }
        /// <summary>
        /// 数字型文本框数值监听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void txtInteger_Spin(object sender, SpinEventArgs e)
        {
            // Marking the spin as handled stops the editor from stepping the number up or down on
            // arrow keys or the mouse wheel.
            e.Handled = true;
        }

        /// <summary>
        /// Returns a new date editor for grid columns: null input is rejected, the Today and Clear
        /// buttons are hidden, and the caller decides with isReadOnly whether the cell can be
        /// edited at all.
        /// </summary>
        public static RepositoryItemDateEdit InitTxtDate(bool isReadOnly)
        {
            RepositoryItemDateEdit txtdate = new RepositoryItemDateEdit();
            txtdate.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            txtdate.AutoHeight = false;
            txtdate.NullDate = "";
            txtdate.ShowToday = false;
            txtdate.ShowClear = false;
            txtdate.ReadOnly = isReadOnly;
            return txtdate;
        }

        /// <summary>
        /// 获取有数据需要申报的税种列表
        /// </summary>
        /// <returns></returns>
        public static List<string> GetYYSFJHDFZ()
        {
            // Builds six-character codes, tax code followed by item code, for each tax that must
            // be declared this period and whose item is approved; for example when "16" needs
            // declaring and only items "0201" and "0203" are approved, the list gains "160201" and
            // "160203". Entries appear in block order: 67, 61, 16, 65.
            List<string> lst = new List<string>();
            // The current application serial number, used below as the SBLSH filter so only rows
            // of this declaration run are inspected.
            int slrq = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.ApplySerNo;

            // Both flags stay false when the query returns no table or no rows, and then neither
            // "65" entry can be added even if it is approved.
            bool isExistsGTSC = false;
            bool isExistsXXZPQYSDS = false;
            //分析数据可以判断出是否有个体户生产经营所得的数据，和小型微利企业所得税分支机构的数据
            string sql = "SELECT * FROM T02001 WHERE cTaxRegCode = " + GlobalInfo.SysInfo.CurrentNSRDZDAH.ToString()
                + " and cYear ='" + GlobalInfo.SysInfo.DeclarationYear + "' and cPeriod='" + GlobalInfo.SysInfo.DeclarationMonth
                + "' and SBLSH=" + slrq.ToString();
            // The query is limited to the current taxpayer, year, period and serial number; every
            // row is examined, so one matching row anywhere sets a flag.
            DataProviderService srv = Singleton<DataProviderService>.Instance;
            DataSet ds = srv.QueryData(sql);
            if (ds != null && ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Exact comparison of the trimmed F02001005 value sets the flag that gates
                    // "650200".
                    if (ds.Tables[0].Rows[i]["F02001005"].ToString().Trim() == "0709") //0709
                    {
                        isExistsXXZPQYSDS = true;
                    }
                    // A prefix test on the same field sets the flag that gates "650100"; a trimmed
                    // value shorter than two characters makes Substring throw, and nothing here
                    // catches it.
                    if (ds.Tables[0].Rows[i]["F02001005"].ToString().Trim().Substring(0, 2) == "06") //06
                    {
                        isExistsGTSC = true;
                    }
                }
            }

            // Year and month are parsed once and reused for every NeedToDeclare and IsZSPMApproved
            // call; non-numeric settings throw FormatException before any code is added.
            int year = int.Parse(GlobalInfo.SysInfo.DeclarationYear);
            int month = int.Parse(GlobalInfo.SysInfo.DeclarationMonth);

            // Each tax is checked in two steps: NeedToDeclare decides whether the tax applies to
            // this period at all, and only then are its item approvals checked.
            if (GlobalInfo.TaxInfo.NeedToDeclare("67", year, month))
            {
                if (GlobalInfo.TaxInfo.IsZSPMApproved("67", "0200", year, month))
                    lst.Add("670200");
            }

            if (GlobalInfo.TaxInfo.NeedToDeclare("61", year, month))
            {
                if (GlobalInfo.TaxInfo.IsZSPMApproved("61", "0200", year, month))
                    lst.Add("610200");
            }

            // Tax "16" can contribute up to three codes, one per approved item, independently of
            // each other.
            if (GlobalInfo.TaxInfo.NeedToDeclare("16", year, month))
            {
                if (GlobalInfo.TaxInfo.IsZSPMApproved("16", "0201", year, month))
                    lst.Add("160201");

                if (GlobalInfo.TaxInfo.IsZSPMApproved("16", "0202", year, month))
                    lst.Add("160202");

                if (GlobalInfo.TaxInfo.IsZSPMApproved("16", "0203", year, month))
                    lst.Add("160203");
            }

            // For "65" approval alone is not enough: each item also needs its flag from the query
            // above, so both the taxpayer's approvals and the period's data decide the result.
            if (GlobalInfo.TaxInfo.NeedToDeclare("65", year, month))
            {
                if (GlobalInfo.TaxInfo.IsZSPMApproved("65", "0100", year, month))
                    if (isExistsGTSC)
                        lst.Add("650100");
                if (GlobalInfo.TaxInfo.IsZSPMApproved("65", "0200", year, month))
                    if (isExistsXXZPQYSDS)
                        lst.Add("650200");
            }

            return lst;
        }

        /// <summary>
        /// 根据界面数据填充DataRow并且处理汇算公式
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="obj"></param>
        /// <param name="dr"></param>
        /// <param name="RowHandle"></param>
        public static void AutoCalculate(FTBaseGrid grid, object obj, DataRow dr, int RowHandle)
        {
            // The edited control's name minus its first three characters is the column name, so
            // "txtF1" writes column "F1"; a non-Control sender becomes null and throws on Name,
            // and a column the row lacks throws in the indexer.
            string field = (obj as Control).Name;
            field = field.Remove(0, 3);
            dr[field] = (obj as Control).Text;
            // The value is stored in the row before recalculation so the formula engine reads the
            // new input when it updates dependent fields.
            grid.TableAutoCalculate(RowHandle, field, dr);
        }
        /// <summary>
        /// 根据界面数据填充DataRow并且处理汇算公式
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="obj"></param>
        /// <param name="dr"></param>
        /// <param name="RowHandle"></param>
        public static void AutoCalculate(FTBaseGridBand grid, object obj, DataRow dr, int RowHandle)
        {
            // Same steps as the FTBaseGrid overload, for the banded grid type, which has its own
            // TableAutoCalculate.
            string field = (obj as Control).Name;
            field = field.Remove(0, 3);
            dr[field] = (obj as Control).Text;
            grid.TableAutoCalculate(RowHandle, field, dr);
        }

        /// <summary>
        /// 初始化公式引擎
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dr"></param>
        /// <param name="RowHandle"></param>
        public static void IniExpressEngine(FTBaseGrid grid, DataRow dr, ref int RowHandle)
        {
            // RowHandle is taken by ref but only its value is passed on, so the caller's variable
            // is left unchanged here.
            grid.InitTZExpressEngine(dr, RowHandle);
        }
        /// <summary>
        /// 初始化公式引擎
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dr"></param>
        /// <param name="RowHandle"></param>
        public static void IniExpressEngine(FTBaseGridBand grid, DataRow dr, ref int RowHandle)
        {
            // Banded-grid counterpart of the overload above, forwarding the row and handle to that
            // grid's engine setup.
            grid.InitTZExpressEngine(dr, RowHandle);
        }

        /// <summary>
        /// 把SQL中取出的数据填充到界面上
        /// </summary>
        /// <param name="cc"></param>
        /// <param name="dr"></param>
        public static void SetDataRowToTextBox(Control.ControlCollection cc, DataRow dr)
        {
            // Walks the control tree depth first: GroupBox and System.Windows.Forms.Panel children
            // are filled by recursion before the container itself is tested, and containers fail
            // the editor tests below, so only leaf editors receive values.
            foreach (Control c in cc)
            {
                if (c is GroupBox)
                {
                    GroupBox g = (GroupBox)c;
                    SetDataRowToTextBox(g.Controls, dr);
                }
                else if (c is System.Windows.Forms.Panel)
                {
                    System.Windows.Forms.Panel p = (System.Windows.Forms.Panel)c;
                    SetDataRowToTextBox(p.Controls, dr);
                }

                // NumberFormatLabel is handled first; when it is written, continue skips the
                // general block so the label is not formatted twice.
                if (c is NumberFormatLabel)
                {
                    try
                    {
                        // The column lookup runs before the "txt" prefix test, so any name that is
                        // too short or names a column the row lacks throws and is caught, skipping
                        // the control. A DBNull value passes the null test and formats as empty
                        // text.
                        if (dr[(c as NumberFormatLabel).Name.Remove(0, 3)] != null && (c as NumberFormatLabel).Name.IndexOf("txt") == 0)
                        {
                            (c as NumberFormatLabel).Text = string.Format("{0:F}", dr[c.Name.Remove(0, 3)]);
                            // Skips the general block below for this label, since its text is
                            // already set.
                            continue;
                        }
                    }
                    catch (Exception ex)
                    {
                    	// A lookup failure on a label skips it entirely, without trying the
                    	// general block.
                    	continue;
                    }
                }
                // General path for spin, text and date editors, and for labels that did not match
                // above. "{0:F}" gives fixed-point text with the culture's default decimals for
                // numbers, for example 1234.5 becomes "1234.50" with two decimals, while a
                // DateTime value gets the full date and time pattern.
                if (c is NumberFormatLabel || c is SpinEdit || c is TextEdit || c is DateEdit)
                {
                    try
                    {
                        // Only controls whose names start with "txt" are written; others with a
                        // matching column are read but left alone.
                        if (dr[c.Name.Remove(0, 3)] != null && c.Name.IndexOf("txt") == 0)
                        {
                            c.Text = string.Format("{0:F}", dr[c.Name.Remove(0, 3)]);
                        }
                    }
                    catch (Exception ex)
                    {
                    	// Any failure for one control skips it, so one bad name does not stop the
                    	// rest of the form from being filled.
                    	continue;
                    }
                }
            }
        }
        /// <summary>
        /// 把界面数据填充DataRow
        /// </summary>
        /// <param name="cc"></param>
        /// <param name="dr"></param>
        public static void SetControlToDataRow(Control.ControlCollection cc, DataRow dr)
        {
            // Reverse of SetDataRowToTextBox: walks the same GroupBox and Panel tree and copies
            // each "txt"-named editor's Text into the row column named by its suffix.
            foreach (Control c in cc)
            {
                if (c is GroupBox)
                {
                    GroupBox g = (GroupBox)c;
                    SetControlToDataRow(g.Controls, dr);
                }
                else if (c is System.Windows.Forms.Panel)
                {
                    System.Windows.Forms.Panel p = (System.Windows.Forms.Panel)c;
                    SetControlToDataRow(p.Controls, dr);
                }
                // Labels are included, so a label's displayed text is written back just like an
                // editor's value.
                if (c is NumberFormatLabel || c is SpinEdit || c is TextEdit || c is DateEdit)
                {
                    try
                    {
                        // Text is stored as a string; the DataRow converts it to the column type,
                        // and text that cannot convert, such as letters into a decimal column,
                        // throws and is caught, leaving the column's previous value.
                        if (dr[c.Name.Remove(0, 3)] != null && c.Name.IndexOf("txt") == 0)
                        {
                            dr[c.Name.Remove(0, 3)] = c.Text;
                        }
                    }
                    catch (Exception ex)
                    {
                    	continue;
                    }
                }
            }
        }
        
        /// <summary>
        /// 绑定DataTable到界面上的XRLabel上
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="bc"></param>
        public static void SetPrintDate(BandCollection bc, DataTable dt)
        {
            // Binds every band's controls to the whole table, so detail rows repeat per record;
            // each call adds bindings again rather than replacing them.
            for (int i = 0; i < bc.Count; i++)
            {
                SetPrint(bc[i].Controls,dt);
            }
        }
        /// <summary>
        /// 绑定DataRow到界面上XRLabel上
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="bc"></param>
        public static void SetPrintDate(BandCollection bc, DataTable dt,int rowhandle)
        {
            // Binds every band to the single row at rowhandle; a handle outside the table's rows
            // throws before any band is bound.
            for (int i = 0; i < bc.Count; i++)
            {
                SetPrint(bc[i].Controls, dt.Rows[rowhandle]);
            }
        }
        /// <summary>
        /// 绑定DataRow到界面上XRLabel上
        /// </summary>
        /// <param name="bc"></param>
        /// <param name="_dt"></param>
        private static void SetPrint(XRControlCollection bc, DataTable _dt)
        {
            // Descends from tables into rows into cells by recursion; only XRTableCell and XRLabel
            // controls are bound, and the first three characters of the name choose the treatment.
            foreach (XRControl c in bc)
            {
                if (c is XRTable)
                {
                    XRTable _xr = (XRTable)c;
                    SetPrint(_xr.Controls,_dt);
                }
                if (c is XRTableRow)
                {
                    XRTableRow _xr = (XRTableRow)c;
                    SetPrint(_xr.Controls,_dt);
                }
                if(c is XRTableCell || c is XRLabel)
                {
                    try
                    {
                        // "txt" names bind Text to the column named by the rest of the name; a
                        // name shorter than three characters throws in Substring and is skipped.
                        if (c.Name.Substring(0, 3) == "txt")
                        {
                            c.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", _dt, c.Name.Remove(0, 3)) });
                        }
                        // "sum" names are bound to their column and also given a summary, so the
                        // cell shows a total instead of a single value.
                        if (c.Name.Substring(0, 3) == "sum")
                        {
                            c.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", _dt, c.Name.Remove(0, 3)) });
                            XRSummary sm = new XRSummary();
                            sm.FormatString = "{0:f2}";
                            sm.IgnoreNullValues = true;
                            // Running over the whole report gives one grand total of all records,
                            // skipping null values, formatted with two decimals.
                            sm.Running = SummaryRunning.Report;
                            sm.Func = SummaryFunc.Sum;
                            ((XRTableCell)c).Summary = sm;
                        }
                    }
                    catch (Exception ex)
                    {
                    	// One failing control is skipped and the walk goes on with its siblings.
                    	continue;
                    }
                }
            }
        }
        /// <summary>
        /// 绑定DataRow到界面上的XRLabel上
        /// </summary>
        /// <param name="bc"></param>
        /// <param name="_dr"></param>
        private static void SetPrint(XRControlCollection bc, DataRow _dr)
        {
            // Row variant of the binder: the same table, row and cell descent, but only "txt"
            // names are bound, each with a two-decimal format and without summaries.
            foreach (XRControl c in bc)
            {
                if (c is XRTable)
                {
                    XRTable _xr = (XRTable)c;
                    SetPrint(_xr.Controls, _dr);
                }
                if (c is XRTableRow)
                {
                    XRTableRow _xr = (XRTableRow)c;
                    SetPrint(_xr.Controls, _dr);
                }
                if (c is XRTableCell || c is XRLabel)
                {
                    try
                    {
                        if (c.Name.Substring(0, 3) == "txt")
                        {
                            // Binding to a DataRow shows that one row's value for the column named
                            // after the prefix.
                            c.DataBindings.Add(new XRBinding("Text", _dr, c.Name.Remove(0, 3), "{0:f2}"));
                            c.Text = string.Format("{0:f2}", c.Text);
                        }
                    }
                    catch (Exception ex)
                    {
                    	continue;
                    }
                }
            }
        }
       
        // 连接两个日期
        public static string ConnectTwoDate(string startDate, string endDate)
        {
            // Both strings are parsed by Convert.ToDateTime under the current culture; a null
            // string becomes DateTime.MinValue and unparsable text throws FormatException.
            DateTime start = Convert.ToDateTime(startDate);
            DateTime end = Convert.ToDateTime(endDate);
            // The year is written unpadded and month and day as two digits, so month 3 and day 7
            // appear as "03" and "07", each followed by its unit character and joined by the range
            // word.
            return start.Year.ToString() + " 年 " + start.Month.ToString("D2") + " 月 " + start.Day.ToString("D2") + " 日  至  "
                                   + end.Year.ToString() + " 年 " + end.Month.ToString("D2") + " 月 " + end.Day.ToString("D2") + " 日";
        }

        // SQL 字符串文本中的单引号转义
        private static string SqlText(string value)
        {
            // Doubles every single quote so the value can sit inside a quoted SQL literal, for
            // example a'b becomes a''b; null stays null, which concatenation then adds as nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        //得到申报成功标志
        private static int GetTaxSBState(string taxCode)
        {
            // Returns the success flag SBCGBZ of the tax's integration row for the current year,
            // period and taxpayer, whatever its HSBZ; no row or an empty value gives 0, and text
            // that is not an integer makes int.Parse throw.
            int sbState = 0;
            DataProviderService srv =Singleton<DataProviderService>.Instance;
            string sql = "select SBCGBZ from " + TableName.TIntegration.ToString()
                + " where cYear='" + GlobalInfo.SysInfo.DeclarationYear.ToString() + "' and cPeriod='"
                + GlobalInfo.SysInfo.DeclarationMonth.ToString() +"' and NSRDZDAH="
                + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and SZ_DM='" + SqlText(taxCode) +"'";
            object obj = srv.GetScalar(sql);
            if (obj != null && obj.ToString() != "")
                sbState = int.Parse(obj.ToString());
            return sbState;
        }
        //得到地税全年申报id
        private static decimal GetGrssdSbid(string taxCode)
        {
            // Same lookup as GetTaxSBState but for the sbid column, parsed as decimal; no row or
            // an empty value gives 0.
            decimal sbid =0;
            DataProviderService srv = Singleton<DataProviderService>.Instance;
            string sql = "select sbid from " + TableName.TIntegration.ToString()
                + " where cYear='" + GlobalInfo.SysInfo.DeclarationYear.ToString() + "' and cPeriod='"
                + GlobalInfo.SysInfo.DeclarationMonth.ToString() + "' and NSRDZDAH="
                + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and SZ_DM='" + SqlText(taxCode) + "'";
            object obj = srv.GetScalar(sql);
            if (obj != null && obj.ToString() != "")
                sbid = decimal.Parse(obj.ToString());
            return sbid;
        }
        //得到汇缴标志的申报成功标志
        public static int GetTaxSBState(string taxCode, int hsbz)
        {
            // Like the one-argument overload but also filtered by HSBZ, so the prepayment rows (0)
            // and the settlement rows (1) of one tax report their flags separately.
            int sbState = 0;
            DataProviderService srv = Singleton<DataProviderService>.Instance;
            string sql = "select SBCGBZ from " + TableName.TIntegration.ToString()
                + " where cYear='" + GlobalInfo.SysInfo.DeclarationYear.ToString() + "' and cPeriod='"
                + GlobalInfo.SysInfo.DeclarationMonth.ToString() +"' and NSRDZDAH="
                + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and SZ_DM='" + SqlText(taxCode) + "' and hsbz=" + hsbz;
            object obj = srv.GetScalar(sql);
            if (obj != null && obj.ToString() != "")
                sbState = int.Parse(obj.ToString());
            return sbState;
        }

        /// <summary>
        /// 得到个体户水电汇算或者正常申报申报成功标志
        /// </summary>
        public static int GetGTGSHSBState(int hsbz)
        {
            // Success flag for rows with SZ_DM "06" and SM_DM "0200" at the given HSBZ, the rows
            // Build_GTGSH writes; defaults to 0 when no row exists.
            int sbState = 0;
            DataProviderService srv = Singleton<DataProviderService>.Instance;
            string sql = "select SBCGBZ from " + TableName.TIntegration.ToString()
                + " where cYear='" + GlobalInfo.SysInfo.DeclarationYear.ToString() + "' and cPeriod='"
                + GlobalInfo.SysInfo.DeclarationMonth.ToString() + "' and NSRDZDAH="
                + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and SM_DM='0200' and SZ_DM='06' and hsbz=" + hsbz;
            object obj = srv.GetScalar(sql);
            if (obj != null && obj.ToString() != "")
                sbState = int.Parse(obj.ToString());
            return sbState;
        }

        //获取所有税种的税种代码列表
        private static List<string> AllTaxDM()
        {
            // The order of this list is the order CanBuildTaxs tests and BuildZHSBB builds. The
            // three-character entries are never sent to the service as they are: CanBuildTaxs maps
            // them to a service code and flag, and BuildZHSBB gives each its own branch.
            List<string> lst = new List<string>(10);
            lst.Add("07"); //房产税
            lst.Add("08"); //房产税（从价，0605 的 T30001）
            lst.Add("74"); //资源税
            lst.Add("06"); //个人所得税
            lst.Add("060"); //个体工商户所得税个人
            lst.Add("061"); //个体工商户所得税
            lst.Add("040"); //企业所得税（一级）
            lst.Add("041"); //企业所得税（汇总）
            lst.Add("15"); //城镇土地使用税
            lst.Add("02"); //城市维护建设税及教育费附加
            lst.Add("13"); //土地增值税
            lst.Add("75"); //城市维护建设税及教育费附加(工程结算)

            return lst;
        }

        /// <summary>
        /// 从税种代码集合中，得到可以生成综合申报表的税种代码集合
        /// </summary>
        public static List<string> CanBuildTaxs()
        {
            // Keeps each code from AllTaxDM that the status service says can be built, in the same
            // order. The mapping to a service code and flag is: "15" with 1, "061" as "GTGSH_SB"
            // with 1, "060" as "GTGSH_SB" with 0, "040" as "04" with 0, "041" as "04" with 1, any
            // other code as itself with 0.
            List<string> retlst = new List<string>();

            List<string> lst = AllTaxDM();

            // The reason text from each check is overwritten by the next one and never read.
            string errInfo;
            foreach (string taxdm in lst)
            {
                // "15" is checked with flag 1; WriteState uses the same flag for this code, and
                // DeleteCurPeriodZZSBZ limits its rows to HSBZ 1.
                if (taxdm.Equals("15"))  //城镇土地使用税
                {
                    if (Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.CheckTaxIsCanBuild(taxdm, 1, out errInfo))
                    {
                        retlst.Add(taxdm);
                    }
                }
                else if (taxdm.Equals("061")) //个体工商户水电
                {
                    if (Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.CheckTaxIsCanBuild("GTGSH_SB", 1, out errInfo))
                    {
                        retlst.Add(taxdm);
                    }
                }
                else if (taxdm.Equals("060")) //个体工商户正常
                {
                    if (Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.CheckTaxIsCanBuild("GTGSH_SB", 0, out errInfo))
                    {
                        retlst.Add(taxdm);
                    }
                }
                else if (taxdm.Equals("040"))  //企业所得税一级
                {
                    if (Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.CheckTaxIsCanBuild("04", 0, out errInfo))
                    {
                        retlst.Add(taxdm);
                    }
                }
                else if (taxdm.Equals("041")) //企业所得税汇总
                {
                    if (Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.CheckTaxIsCanBuild("04", 1, out errInfo))
                    {
                        retlst.Add(taxdm);
                    }
                }
                else
                {
                    if (Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.CheckTaxIsCanBuild(taxdm, 0, out errInfo))
                    {
                        retlst.Add(taxdm);
                    }
                }
            }

            return retlst;
        }

        /// <summary>
        /// 得到错误代码
        /// </summary>
        public static int GetErrorCode()
        {

            return 0;  
        }

        /// <summary>
        /// 判断启用科技部字段是否生成,若个人所得税待申报返回true
        /// </summary>
        public static bool IsBuildKJB(List<string> lst)
        {
            // Returns true unless the list contains "06" and the status service reports false; an
            // empty list, or one without "06", always gives true.
            FullBizStatusSrv.FullBizStatusService srv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
            
                if (lst.Contains("06"))
                {
                    if (!srv.GetIsBuildKJB())
                    {
                        return false;
                    }
                }
            
            return true;
        }

        /// <summary>
        /// 判断企业所得税是否生成数据
        /// </summary>
        /// <param name="lst"></param>
        /// <returns></returns>
        public static bool IsAuditQYSDS(List<string> lst,out string info)
        {
            // Returns false with empty info when "041" is absent. With "041": QYSDS_ZSFS other
            // than 4 gives true; QYSDS_CZZS_HS 1 requires GetIsAudit and 2 requires
            // GetIsEnterTaxBuild, each setting info when it fails; any other CZZS_HS value gives
            // false with empty info.
            info = string.Empty;
            FullBizStatusSrv.FullBizStatusService srv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
            // These conditions must stay the same as those of the "041" branch in BuildZHSBB,
            // which builds only when this method would return true.
            if (lst.Contains("041"))
            {
                if (EnterpriseInfo.QYSDS_ZSFS != 4)
                    return true;

                if (EnterpriseInfo.QYSDS_CZZS_HS == 1)//独立申报
                {
                    if (srv.GetIsAudit())
                    {
                        return true;
                    }
                    info = "未审核";
                }
                else if (EnterpriseInfo.QYSDS_CZZS_HS == 2)
                {
                    if (srv.GetIsEnterTaxBuild())
                        return true;
                    info = "未生成";
                }

                
            }

            return false;
        }
        
        /// <summary>
        /// 生成综合申报表(在ZHSBB中实际存储)
        /// </summary>
        /// <returns>生成成功税种数</returns>
        public static int BuildZHSBB(List<string> lst)
        {
            // Counts the codes whose build succeeded. Each code is routed by value; failures are
            // logged and the loop goes on, so one failing tax does not stop the others.
            int buildSBB = 0;
            FullBizStatusSrv.FullBizStatusService srv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;

            bool bret = false;
            // The title row is written before any tax rows, whether or not any tax is built
            // afterwards.
            BuildZHSBBBT();//生成填报标题
            foreach (string taxDM in lst)
            {
                // For "06" the build runs only if the status service reports true, otherwise the
                // code is skipped silently; BuildGRSDSZHSBB always returns true, so every "06"
                // that reaches it is counted.
                if (taxDM.Equals("06"))//个税
                {
                    if (!Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.GetIsBuildKJB()) //未生成科技部申报表
                        continue;
                    if (BuildGRSDSZHSBB())
                    {
                        buildSBB++;
                    }
                    continue;
                }
                else if (taxDM.Equals("060"))//生产经营所得(正常申报非核定)
                {
                    // A successful Build_GTGSH is added to buildSBB, and a failure is logged.
                    if (Build_GTGSH(GlobalInfo.SysInfo.DeclarationYear, GlobalInfo.SysInfo.DeclarationMonth, 0))
                    {
                        buildSBB++;
                    }
                    else
                    {
                        WriteLog(GlobalInfo.TaxInfo.GetTaxNameByCode("06") + "生成综合申报表时出错！");
                    }
                }
                else if (taxDM.Equals("061"))//生产经营所得（水电汇算）
                {
                    if (Build_GTGSH(GlobalInfo.SysInfo.DeclarationYear, GlobalInfo.SysInfo.DeclarationMonth, 1))
                    {
                        buildSBB++;
                    }
                    else
                    {
                        WriteLog(GlobalInfo.TaxInfo.GetTaxNameByCode("06") + "生成综合申报表时出错！");
                    }
                }
                else if (taxDM.Equals("041"))//企业所得税(汇总)
                {
                    // isGenXXwlQYSDS follows the same rules as IsAuditQYSDS: true when QYSDS_ZSFS
                    // is not 4, otherwise only when the audit or build check for the CZZS_HS value
                    // passes.
                    bool isGenXXwlQYSDS = false;
                    if (EnterpriseInfo.QYSDS_ZSFS != 4)
                    {
                        isGenXXwlQYSDS = true;
                    }
                    else
                    {
                        if (EnterpriseInfo.QYSDS_CZZS_HS == 1)
                        {
                            if (srv.GetIsAudit())
                            {
                                isGenXXwlQYSDS = true;
                            }
                        }
                        else if (EnterpriseInfo.QYSDS_CZZS_HS == 2)
                        {
                            if (srv.GetIsEnterTaxBuild())
                                isGenXXwlQYSDS = true;
                        }
                    }
                    int errorCode = 0;

                    if (isGenXXwlQYSDS)
                    {

                        // The success flag is read before the delete below; reading it afterwards
                        // would find no row and pass 0 to CreateCICTax.
                        int state = GetTaxSBState("04", 1);
                        // The settlement delete filters by year and serial number but not by
                        // period, so it clears HSBZ 1 rows for the whole year.
                        DeleteCurPeriodZZSBZ_QYSDS_HS("04", GlobalInfo.SysInfo.DeclarationYear, GlobalInfo.SysInfo.DeclarationMonth);
                        // A result of 1 is counted and 0 is logged; 2 and any other value are
                        // neither counted nor logged.
                        errorCode = Report.ReportForm.CreateCICTax(true, state);
                        if (errorCode == 1)
                        {
                            buildSBB++;
                        }
                        else if (errorCode == 0)
                        {
                            WriteLog("企业所得税生成综合申报表时出错！");
                        }
                        else if (errorCode == 2)//模板不存在
                        {

                        }
                    }
                }
                else if (taxDM.Equals("040"))//企业所得税(一级)
                {


                    // The one-level branch reads the HSBZ 0 flag and then clears this period's
                    // HSBZ 0 rows before the report rebuilds them.
                    int state = GetTaxSBState("04", 0);
                    DeleteCurPeriodZZSBZ_QYSDS_YJ("04", GlobalInfo.SysInfo.DeclarationYear, GlobalInfo.SysInfo.DeclarationMonth);
                    int errorCode = Report.ReportForm.CreateCICTax(false, state);
                    if (errorCode == 1)
                    {
                        buildSBB++;
                    }
                    else if (errorCode == 0)
                    {
                        WriteLog("企业所得税生成综合申报表时出错！");
                    }
                    else if (errorCode == 2)//模板不存在
                    {

                    }



                }
                else
                {
                    // Every other code goes through the generic builder, which resolves the source
                    // table from the code; a false result is logged with the tax name.
                    bret = BuildZHSBB(taxDM, GlobalInfo.SysInfo.DeclarationYear, GlobalInfo.SysInfo.DeclarationMonth);
                    if (bret)
                    {
                        buildSBB++;
                    }
                    else
                    {
                        WriteLog(GlobalInfo.TaxInfo.GetTaxNameByCode(taxDM) + "生成综合申报表时出错！");
                    }
                }

            }
            
            // Negative BQSJSBSE values are clamped after all builds, even when nothing was built.
            UpdateZHSBBSJYNSE();
            // Listeners are told that the tables changed only when at least one tax was built.
            if (buildSBB > 0)
            {
                //生成成功
                //消息通知页面数据已修改
                srv.NotifyModiMuiltTable();
            }

            return buildSBB;
        }

        /// <summary>
        /// 此时纳税额全是正值，把负值设为0
        /// </summary>
        private static void UpdateZHSBBSJYNSE()
        {
            string sql = "";
            // The statement has no taxpayer, year or period filter. Every row in GARVODOR_TIntegration
            // with a negative BQSJSBSE is set to 0.
            sql = "Update GARVODOR_TIntegration  set BQSJSBSE=0 where BQSJSBSE<0 ";
            Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(sql);
        }

        /// <summary>
        /// 删除当前期间企业所得税预缴数据
        /// </summary>
        /// <param name="SZDM"></param>
        /// <param name="cYear"></param>
        /// <param name="cMonth"></param>
        /// <returns></returns>
        public static bool DeleteCurPeriodZZSBZ_QYSDS_YJ(string SZDM, string cYear, string cMonth)
        {
            // Deletes the tax's HSBZ 0 rows for this taxpayer, year, period and serial number,
            // whatever their success flag.
            FullBizStatusSrv.FullBizStatusService srv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
            string strSQL = "delete from GARVODOR_TIntegration  where  SZ_DM='" + SqlText(SZDM) + "' and NSRDZDAH="
                + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and cYear = '" + SqlText(cYear) + "' AND cPeriod = '" + SqlText(cMonth) 
                + "' and HSBZ = 0 and SBLSH= " + srv.ApplySerNo + " ";
            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(strSQL);
        }

        /// <summary>
        /// 删除当前期间企业所得税数据
        /// </summary>
        /// <param name="SZDM"></param>
        /// <param name="cYear"></param>
        /// <param name="cMonth"></param>
        /// <returns></returns>
        public static bool DeleteCurPeriodZZSBZ_QYSDS(string SZDM, string cYear, string cMonth,int hsbz)
        {
            // Unlike the other deletes, only rows with sbcgbz 0 are removed, so rows already
            // flagged as successful survive a rebuild.
            FullBizStatusSrv.FullBizStatusService srv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
            string strSQL = "delete from GARVODOR_TIntegration  where  SZ_DM='" + SqlText(SZDM) + "' and NSRDZDAH="
                + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and cYear = '" + SqlText(cYear) + "' AND cPeriod = '" + SqlText(cMonth) 
                + "'  and SBLSH= " + srv.ApplySerNo + " and hsbz=" + hsbz + " and sbcgbz=0";
            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(strSQL);
        }

        /// <summary>
        /// 删除当前期间企业所得税汇算数据
        /// </summary>
        /// <param name="SZDM"></param>
        /// <param name="cYear"></param>
        /// <param name="cMonth"></param>
        /// <returns></returns>
        private static bool DeleteCurPeriodZZSBZ_QYSDS_HS(string SZDM, string cYear, string cMonth) 
        {
            // No cPeriod filter: every HSBZ 1 row of the tax in the declaration year and serial
            // number is removed.
            FullBizStatusSrv.FullBizStatusService srv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
            string strSQL = "delete from GARVODOR_TIntegration  where  SZ_DM='" + SqlText(SZDM) + "' and NSRDZDAH="
                + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and cYear = '" + SqlText(cYear) + "' and HSBZ = 1 and SBLSH= " + srv.ApplySerNo + " ";
            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(strSQL);
        }

        /// <summary>
        /// 删除当前期间数据
        /// </summary>
        /// <param name="SZDM"></param>
        /// <param name="period"></param>
        /// <returns></returns>
        private static bool DeleteCurPeriodZZSBZ(string SZDM, TaxationPeriod period)
        {
            // Matches rows by their period start and end dates as built by GetDateSql, not by year
            // and month, so it removes exactly the period the generic builder is about to write.
            FullBizStatusSrv.FullBizStatusService srv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
            string strSQL = "delete from GARVODOR_TIntegration  where  SZ_DM='" + SqlText(SZDM) + "' and NSRDZDAH="
                + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and " + FDeclaration.GetDateSql("SDQSRQ", period.StartDate) + " and "
                + FDeclaration.GetDateSql("SDJZRQ", period.EndDate) + " and SBLSH= " + srv.ApplySerNo + " ";
            // For "15" only HSBZ 1 rows are removed; rows with other HSBZ values are kept.
            if (SZDM == "15")  //城镇土地使用税
            {
                strSQL += " and HSBZ=1 ";
            }
            // For "07" rows with item code "0100" are kept, so only the other items of this tax
            // are cleared.
            if (SZDM == "07")
            {
                strSQL += " and SM_DM<>'0100'";
            }

            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(strSQL);
        }

        /// <summary>
        /// 删除当前期间个体工商户生产经营所得数据
        /// </summary>
        /// <returns></returns>
        private static bool DeleteCurPeriodZZSBZ(string cYear, string cMonth,int hsbz)
        {
            // Clears only the SZ_DM "06" rows with SM_DM "0200" and the given HSBZ, so rebuilding
            // one of hsbz 0 or 1 leaves the other's rows in place.
            FullBizStatusSrv.FullBizStatusService srv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
            string strSQL = "delete from GARVODOR_TIntegration  where  SZ_DM='06' and SM_DM = '0200' and NSRDZDAH="
                                   + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and cYear = '" + SqlText(cYear) + "' and cPeriod = '" + SqlText(cMonth) 
                                   + "'  and SBLSH= " + srv.ApplySerNo + " ";
            strSQL += " and HSBZ= " + hsbz + " ";
            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(strSQL);
        }

        /// <summary>
        /// 删除当前期间数据
        /// </summary>
        /// <param name="SZDM"></param>
        /// <param name="cYear"></param>
        /// <param name="cMonth"></param>
        /// <returns></returns>
        private static bool DeleteCurPeriodZZSBZ(string SZDM, string cYear, string cMonth) 
        {
            // Year and period variant used by the generic builder for TableName.GDZY and
            // TableName.QS, whose periods come from their own data.
            FullBizStatusSrv.FullBizStatusService srv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
            string strSQL = "delete from GARVODOR_TIntegration  where  SZ_DM='" + SqlText(SZDM) + "' and NSRDZDAH="
                                   + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and cYear = '" + SqlText(cYear) + "' and cPeriod = '" + SqlText(cMonth) 
                                   + "'  and SBLSH= " + srv.ApplySerNo + " ";
            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(strSQL);
        }

        /// <summary>
        /// 生成综合申报表
        /// </summary>
        /// <param name="SZDM"></param>
        /// <param name="cYear"></param>
        /// <param name="cMonth"></param>
        /// <returns></returns>
        public static bool BuildZHSBB(string SZDM, string cYear, string cMonth)
        {
            // Rebuilds one tax's rows in four steps: resolve the source table and period, read the
            // existing success flag, delete the old rows, then insert one summed row per item code
            // with INSERT ... SELECT.
            FullBizStatusSrv.FullBizStatusService fullbizSrv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
            int year = int.Parse(cYear);
            int month = int.Parse(cMonth);
            TableName tabName = FDeclaration.GetTableBySZDM(SZDM);

            string szMc = GlobalInfo.TaxInfo.GetTaxNameByCode(SZDM);

            TaxationPeriod declareDate;
            int sblsh = 1;
            
            sblsh = fullbizSrv.ApplySerNo;

            if (tabName == TableName.T20001)      //土地增值税
            {
                // T20001 uses the current month as its period; the codes listed next read theirs
                // from data, and all others ask GetTaxationPeriod.
                declareDate = GlobalInfo.TaxInfo.GetCurrentMonth(year, month);
            }
            else if (tabName == TableName.GDZY)      //估定征收
            {
                // The period is taken from the first data row; with no rows, Rows[0] throws and
                // nothing is deleted or inserted.
                DataSet gdzysData = FDeclaration.GetGDZYSJBData(cYear, cMonth, sblsh);
                declareDate.StartDate = DateTime.Parse(gdzysData.Tables[0].Rows[0]["SSSQ_Q"].ToString());
                declareDate.EndDate = DateTime.Parse(gdzysData.Tables[0].Rows[0]["SSSQ_Z"].ToString());
            }
            else if (tabName == TableName.QS)      //契税
            {
                DataSet qsData = FDeclaration.GetQSData(cYear, cMonth, sblsh);
                declareDate.StartDate = DateTime.Parse(qsData.Tables[0].Rows[0]["SSSQ_Q"].ToString());
                declareDate.EndDate = DateTime.Parse(qsData.Tables[0].Rows[0]["SSSQ_Z"].ToString());
            }
            else
            {
                // Every other table gets the tax's period for this year and month from the tax
                // settings.
                declareDate = GlobalInfo.TaxInfo.GetTaxationPeriod(SZDM, year, month);
            }

            int sbState = 0;
            // T20001 reads the HSBZ 1 flag because its rows are written with HSBZ 1 below; other
            // tables read the flag regardless of HSBZ.
            if (tabName == TableName.T20001)      //土地增值税
            {
                sbState = GetTaxSBState(SZDM, 1);
            }
            else
            {
                sbState = GetTaxSBState(SZDM);
            }

            // For these two tables the separate main table is cleared first; the follow-up calls
            // at the end of this method fill it again.
            if (tabName == TableName.GDZY)      //估定征收先删除主表数据
            {
                FDeclaration.DeleteZHSBB_GDZYS(cYear, cMonth, sblsh);
            }
            else if (tabName == TableName.QS)      //契税先删除主表数据
            {
                FDeclaration.DeleteZHSBB_QS(cYear, cMonth, sblsh);
            }

            // These two are deleted by year and period because their period dates come from their
            // own rows; the others are deleted by the computed date range.
            if (tabName == TableName.GDZY || tabName == TableName.QS)      //估定征收、契税
            {
                DeleteCurPeriodZZSBZ(SZDM, cYear, cMonth);
            }
            else
            {
                DeleteCurPeriodZZSBZ(SZDM, declareDate);
            }


            // These 16 names are filled by position by the first 16 select values below, so adding
            // or moving a name here needs the same change in the select list.
            string mulCol = "SZ_DM,SZMC,SM_DM,SMMC,NSRDZDAH,SDQSRQ,SDJZRQ,PCLSH,SBLSH,PTState,cYear,cPeriod,CreatedTime,ModifiedTime,Operator,SBCGBZ";

            // ZHCol and BaseCol come from the same field map in matching order, so each
            // integration column receives the sum of its own source field.
            ColumnInfo columns = GetColumns(tabName);
            FTableInfo finfo = new FTableInfo(tabName);

            string hsCol = string.Empty;
            string hsValue = string.Empty;
            string whereSMDM = string.Empty;

            // selField supplies the item code and name values and is also the GROUP BY list; it is
            // prefixed with T2 where the joined dictionary table holds columns of the same name.
            string selField = "ZSPM_DM,ZSPM_MC";
            long cid = 0;

            // Per-table extras: T20001 also writes BZ and HSBZ 1, T30001 adds the FSXWLB=1
            // condition, and TableName.GDZY and TableName.QS store a newly allocated CID that is
            // later passed to their follow-up call.
            switch (tabName)
            {
                case TableName.T20001:       //土地增值税
                    hsCol = ",BZ,HSBZ";
                    hsValue = ",'汇算',1";
                    selField = "T2.ZSPM_DM,ZSPM_MC";
                    mulCol = "SZ_DM,SZMC,SM_DM,SMMC,NSRDZDAH,SDQSRQ,SDJZRQ,PCLSH,SBLSH,PTState,cYear,cPeriod,CreatedTime,ModifiedTime,Operator,SBCGBZ";
                    break;
                case TableName.T30001:       //房产税
                    whereSMDM = " and FSXWLB=1";
                    break;
                case TableName.GDZY:       //估定征收对应的表：T20093、
                    hsCol = ",CID";
                    cid = GlobalInfo.SysInfo.GetAvailableID();//底层提供方法，在GDZYS方法中设置ID值
                    hsValue = "," + cid;
                    break;
                case TableName.QS:       //契税
                    hsCol = ",CID";
                    cid = GlobalInfo.SysInfo.GetAvailableID();//底层提供方法，在QS方法中设置ID值
                    hsValue = "," + cid;
                    selField = "T2.ZSPM_DM,T2.ZSPM_MC";
                    break;
            }

            // Column order: the 16 names, the mapped sum columns, XZBZ, the extras, IsProjectData;
            // the select list below supplies values in the same order.
            string inserSQL = "insert into GARVODOR_TIntegration("
                     + mulCol + "," + columns.ZHCol + ",XZBZ " + hsCol + ",IsProjectData)";
            // The select part supplies the 16 fixed values, with PTState 1, creation and
            // modification times from the clock and the flag read above, followed by the SUM
            // expressions.
            inserSQL +=
                    " select '" + SqlText(SZDM) + "','" + szMc + "'," + selField + ",'"
                    + GlobalInfo.SysInfo.CurrentNSRDZDAH + "','" + declareDate.StartDate.ToString("yyyy-MM-dd HH:mm:ss") + "','" + declareDate.EndDate.ToString("yyyy-MM-dd HH:mm:ss") + "',"
                    + fullbizSrv.PCLSH + "," + sblsh + ",1,'" + cYear + "','" + cMonth + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','"
                    + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + GlobalInfo.SysInfo.CurrentOperator + "'," + sbState + "," + columns.BaseCol;
            // XZBZ is always 'Y' and IsProjectData always 'N', with any extra values placed
            // between them.
            inserSQL += " ,'Y'" + hsValue + ",'N'";

            if (tabName == TableName.GDZY)
            {
                // For TableName.GDZY the source is a derived table joining its two tables on CID,
                // exposing cTaxRegCode and sblsh to the filters below.
                inserSQL += " from (select cTaxRegCode,SSSQ_Q,SSSQ_Z,YNHJ,M1.CID,ZDLX,JSMJ,ZDMJ,DWSE,JZSE,JMSE,YNSE,SJZDMJ,M2.cYear,M2.cPeriod,M2.sblsh from GARVODOR_GDZYSSESJ as M1 left join GARVODOR_GDZYSJCSJ as M2 on M1.CID=M2.CID)  AS T1 ";

            }
            else if (tabName == TableName.QS)
            {
                // For TableName.QS the derived table renames YNSE to YNHJ and exposes ZSPM_DM and
                // ZSPM_MC from its main table.
                inserSQL += " from (select cTaxRegCode,SSSQ_Q,SSSQ_Z,YNSE as YNHJ,M1.CID,M2.ZSPM_MC,M2.ZSPM_DM,JSYJ,SL,JZSE,JMSE,YNSE,M2.sblsh from GARVODOR_QSFB_New as M1 left join GARVODOR_QSZB_New as M2 on M1.CID=M2.CID)  AS T1 ";
            }
            else
            {
                // Other taxes read directly from the table named by the enum value, with alias T1.
                inserSQL += " from " + tabName.ToString() + " AS T1 ";
            }

            // The item dictionary is joined only when the table has an item code column; the
            // ZSXM_DM filter below also applies only then.
            if (finfo.SMDM.Length > 0)
            {
                inserSQL += " inner join GARVODOR_DM_ZSPM as T2  on T1." + finfo.SMDM + "=T2.ZSPM_DM";
            }

            inserSQL += " where cTaxRegCode=" + GlobalInfo.SysInfo.CurrentNSRDZDAH + "";

            // TableName.GDZY is filtered by year and period; every other table by its own period
            // start and end columns against the computed dates.
            if (tabName == TableName.GDZY)
            {
                inserSQL += " and cYear = '" + cYear + "'";
                inserSQL += " and cPeriod = '" + cMonth + "'";
            }
            else
            {
                inserSQL += " and " + FDeclaration.GetDateSql(finfo.SKSSQStart, declareDate.StartDate);
                inserSQL += " and " + FDeclaration.GetDateSql(finfo.SKSSQEnd, declareDate.EndDate);
            }

            if (finfo.SMDM.Length > 0)
            {
                inserSQL += " and ZSXM_DM='" + SqlText(SZDM) + "'";
            }
            // Only source rows of the current application serial number are summed.
            inserSQL += " and sblsh=" + sblsh;

            inserSQL += whereSMDM;

            // Grouping by the item columns yields one integration row per item, for example three
            // source rows over two item codes give two rows whose amounts are the per-item sums.
            inserSQL += " group by " + selField + "";


            // The insert result is what the method returns; the follow-up calls below run whether
            // the insert succeeded or not, and their results are not returned.
            bool bret = Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(inserSQL);

            if (tabName == TableName.GDZY)      //估定征收向主表插入数据
            {
                GDZYStoZHSBB(cid, SZDM, sblsh);
            }
            else if (tabName == TableName.QS)      //契税向主表插入数据
            {
                QStoZHSBB(cid, SZDM, sblsh);
            }

            return bret;
        }
        /// <summary>
        /// 生成水电汇算的综合申报表
        /// </summary>
        /// <param name="cYear"></param>
        /// <param name="cMonth"></param>
        /// <param name="hsbz"></param>
        /// <returns></returns>
        public static bool Build_GTGSH(string cYear, string cMonth,int hsbz)
        {
            // Builds the "06" rows with SM_DM "0200" for one HSBZ value; it differs from the
            // generic builder in having its own source tables, column maps and BZ value.
            FullBizStatusSrv.FullBizStatusService fullbizSrv = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance;
            int year = int.Parse(cYear);
            int month = int.Parse(cMonth);
            string szMc = GlobalInfo.TaxInfo.GetTaxNameByCode("06");

            TaxationPeriod declareDate;
            int sblsh = 1;

            sblsh = fullbizSrv.ApplySerNo;

            DataSet ds = FDeclaration.GetGTGSHData(cYear, cMonth, sblsh, hsbz);
            // No source data counts as success: the method returns true without deleting anything,
            // so earlier rows for this HSBZ stay in place.
            if (ds == null || ds.Tables.Count < 1 || ds.Tables[0].Rows.Count < 1)
                return true;
            // Period dates come from the first source row and are then used both for the success
            // flag lookup and for the insert filter.
            declareDate.StartDate = DateTime.Parse(ds.Tables[0].Rows[0]["StartTime_SKSSQX"].ToString());
            declareDate.EndDate = DateTime.Parse(ds.Tables[0].Rows[0]["EndTime_SKSSQX"].ToString());

            int sbState = 0;
            // The flag is read before the delete so the rebuilt rows keep the success state of the
            // rows they replace.
            sbState = GetGTGSHSBState(hsbz);

            DeleteCurPeriodZZSBZ(cYear, cMonth,hsbz);

            string mulCol = "SZ_DM,SZMC,SM_DM,SMMC,NSRDZDAH,SDQSRQ,SDJZRQ,PCLSH,SBLSH,PTState,cYear,cPeriod,CreatedTime,ModifiedTime,Operator,SBCGBZ";
            // The struct is declared without new, so both fields must be assigned on every branch
            // before use; each branch below therefore sets both.
            ColumnInfo columns;
            //个体工商户水电汇算的和正常的税种减免金额减缴减征的栏次列名不同，所以加此判断
            if (EnterpriseInfo.GTSCJY_ZSFS != 4 && EnterpriseInfo.GTSCJY_ZSFS != 0) //核定征收的
            {
                columns.ZHCol = "JMSE,JSJE,SBYNSE,SL,SSKCS,YNSE,SRE,BQSJSBSE,YXKCJE ";
                // Access has no CASE expression, so IIf is used; both forms take the btse total
                // when it is positive and otherwise the ynse total.
                if (GlobalInfo.SysInfo.DBType == AppConfigService.DataBaseType.ACCESS)
                {
                    columns.BaseCol = "SUM(JMSDE),SUM(SCJYSDE),SUM(YNSDE),SUM(SL),SUM(KCS),SUM(BQSDE),SUM(SRZE),IIf(Sum(btse)>0,Sum(btse),sum(ynse))   ,SUM(JZE+SHBXFY) ";
                }
                else
                {
                    columns.BaseCol = "SUM(JMSDE),SUM(SCJYSDE),SUM(YNSDE),SUM(SL),SUM(KCS),SUM(BQSDE),SUM(SRZE),(case when sum(btse)>0 then sum(btse) else sum(ynse) end),SUM(JZE+SHBXFY) ";
                }
            }
            else //查账征收的
            {
                // For this source table every target column is a plain per-column SUM, with the
                // last one summing two fields together.
                columns.ZHCol = "JMSE,JSJE,SBYNSE,SL,SSKCS,YNSE,SRE,BQSJSBSE,YXKCJE ";
                columns.BaseCol = "SUM(JMSDSE),SUM(YNSSDE),SUM(YNSDSE),SUM(SYSL),SUM(SSKCS),SUM(SJYJSDSE),SUM(JNSTZHDSCJYSDE),SUM(YBTSDSE),SUM(KKCDJYGYJJXJZ+TZZGRJNDJBSHBXFY) ";
            }
                string hsCol = String.Empty, hsValue = String.Empty, whereSMDM = String.Empty;
                hsCol = ",BZ,HSBZ";
                // hsbz 1 writes the settlement label and HSBZ 1; any other value writes the
                // prepayment label and HSBZ 0, regardless of the number passed.
                if (hsbz == 1)
                {
                    hsValue = ",'汇算',1";
                }
                else
                {
                    hsValue = ",'预缴',0";
                }
                // Despite its name this holds the two literal select values for SM_DM and SMMC,
                // not a condition.
                whereSMDM = "'0200','个体工商户生产、经营所得'";

            // Unlike the generic builder this insert has no IsProjectData column, so that column
            // gets whatever the table supplies when it is left out.
            string inserSQL = "insert into GARVODOR_TIntegration("
                     + mulCol + "," + columns.ZHCol + ",XZBZ " + hsCol + ")";
            inserSQL += " select '06','个人所得税 '," + whereSMDM + ",'"
                    + GlobalInfo.SysInfo.CurrentNSRDZDAH + "','" + declareDate.StartDate.ToString("yyyy-MM-dd HH:mm:ss") + "','" + declareDate.EndDate.ToString("yyyy-MM-dd HH:mm:ss") + "',"
                    + fullbizSrv.PCLSH + "," + sblsh + ",1,'" + cYear + "','" + cMonth + "','" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','"
                    + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "','" + GlobalInfo.SysInfo.CurrentOperator + "'," + sbState + "," + columns.BaseCol;
            inserSQL += " ,'Y'" + hsValue;

            if (EnterpriseInfo.GTSCJY_ZSFS != 4 && EnterpriseInfo.GTSCJY_ZSFS != 0) //核定征收的
            {
                inserSQL += " from GARVODOR_GTGSH_HDZS_ZB ";
            }
            else
            {
                inserSQL += " from GARVODOR_GTGSH_CZZS_ZB ";
            }

            // The source rows are filtered by taxpayer, the same period dates, serial number and
            // HSBZ; without GROUP BY the sums collapse into a single row.
            inserSQL += " where NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH + "";

            inserSQL += " and " + FDeclaration.GetDateSql("StartTime_SKSSQX", declareDate.StartDate);
            inserSQL += " and " + FDeclaration.GetDateSql("EndTime_SKSSQX", declareDate.EndDate);


            inserSQL += " and sblsh=" + sblsh;
            inserSQL +=" and hsbz="+hsbz; 


            return Singleton<DataProviderService>.Instance.ExcuteCommandWithNonData(inserSQL);
        }

        /// <summary>
        /// 将估定征收的主子表的数据，插入到综合申报表和综合申报人员表中
        /// </summary>
        /// <param name="CID"></param>
        /// <returns></returns>
        public static bool GDZYStoZHSBB(long CID, string SZDM, int sblsh)
        {
            // One info object is reused per main row: its fields are set from the main row, then
            // for each detail row of that row's own cid only ZSPM_DM changes before AddGDZYS. All
            // records carry the CID passed in, and the return value is the result of the last add,
            // or false when there are no rows.
            bool bDataChanged = false;
            DataSet dsZBData = FDeclaration.GetGDZYSJBData(GlobalInfo.SysInfo.DeclarationYear, GlobalInfo.SysInfo.DeclarationMonth, sblsh);

            foreach (DataRow drZB in dsZBData.Tables[0].Rows)
            {
                GDZYSInfo _gdzy = new GDZYSInfo();

                _gdzy.CID = CID;
                _gdzy.SSSQ_Q = DateTime.Parse(drZB["SSSQ_Q"].ToString());
                _gdzy.SSSQ_Z = DateTime.Parse(drZB["SSSQ_Z"].ToString());
                _gdzy.PZZDRQ = DateTime.Parse(drZB["JDRQ"].ToString());
                _gdzy.SJZDRQ = DateTime.Parse(drZB["SJZDRQ"].ToString());
                _gdzy.ZDWZ = drZB["ZDWZ"].ToString();
                _gdzy.ZDWZ_SWJG_DM = drZB["SWJG"].ToString();
                _gdzy.ZSXM_DM = SZDM;

                DataSet dsSE = FDeclaration.GetGDZYSSEData(long.Parse(drZB["cid"].ToString()));

                foreach (DataRow drSE in dsSE.Tables[0].Rows)
                {
                    _gdzy.ZSPM_DM = drSE["ZDLX"].ToString();
                    bDataChanged = Singleton<TaxInfoSet>.Instance.AddGDZYS(_gdzy);
                }
            }
            return bDataChanged;

        }

        /// <summary>
        /// 将契税的主子表的数据，插入到综合申报表和综合申报人员表中
        /// </summary>
        /// <param name="CID"></param>
        /// <returns></returns>
        public static bool QStoZHSBB(long CID, string SZDM, int sblsh)
        {
            // Same pattern as GDZYStoZHSBB for the other main and detail tables: each detail row's
            // ZSPM_DM is added with the main row's fields and the given CID, and only the last
            // add's result is returned.
            bool bDataChanged = false;
            DataSet dsZBData = FDeclaration.GetQSData(GlobalInfo.SysInfo.DeclarationYear, GlobalInfo.SysInfo.DeclarationMonth, sblsh);

            foreach (DataRow drZB in dsZBData.Tables[0].Rows)
            {
                QSInfo _qs = new QSInfo();

                _qs.CID = CID;
                _qs.SSSQ_Q = DateTime.Parse(drZB["SSSQ_Q"].ToString());
                _qs.SSSQ_Z = DateTime.Parse(drZB["SSSQ_Z"].ToString());
                _qs.TDZLWZ = drZB["FWZLWZ"].ToString();
                _qs.TDZLWZ_SWJG_DM = drZB["ZGSWJG_DM"].ToString();
                _qs.HTQDRQ = DateTime.Parse(drZB["QDRQ"].ToString());
                _qs.ZSXM_DM = SZDM;

                DataSet dsSE = FDeclaration.GetQSFBData(long.Parse(drZB["cid"].ToString()));

                foreach (DataRow drSE in dsSE.Tables[0].Rows)
                {
                    _qs.ZSPM_DM = drSE["ZSPM_DM"].ToString();
                    bDataChanged = Singleton<TaxInfoSet>.Instance.AddQS(_qs);
                }
            }
            return bDataChanged;

        }


        /// <summary>
        /// 获取列的基础值
        /// </summary>
        /// <param name="tn"></param>
        /// <returns></returns>
        private static ColumnInfo GetColumns(TableName tn)
        {
            // For each field map entry the key becomes an integration column and the value a
            // source field wrapped in SUM, for example entries A to X and B to Y give ZHCol "A,B"
            // and BaseCol "SUM(X),SUM(Y)". An empty map leaves both fields null and TrimEnd
            // throws.
            FTableInfo finfo = new FTableInfo(tn);
            ColumnInfo cols = new ColumnInfo();

            foreach (DictionaryEntry de in finfo.m_RelateZHBFields)
            {
                cols.BaseCol += "SUM(" + de.Value.ToString() + "),";
                cols.ZHCol += de.Key.ToString() + ",";

            }
            cols.ZHCol = cols.ZHCol.TrimEnd(',');
            cols.BaseCol = cols.BaseCol.TrimEnd(',');
            return cols;
        }

        /// <summary>
        /// Pairs the target column list with its matching source expression list; both are
        /// comma-joined strings spliced into the insert statements.
        /// </summary>
        private struct ColumnInfo
        {
            public string BaseCol;
            public string ZHCol;
        }

        public static void BuildZHSBBBT()
        {
            // Passes the current application serial number and batch serial number to KJB so the
            // title row belongs to this run.
            int sblsh = 0;
            int pclsh = 0;

            sblsh = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.ApplySerNo;
            pclsh = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.PCLSH;

            Singleton<KJB>.Instance.InsertIntergrationTitle(sblsh, pclsh);
        }

        /// <summary>
        /// 删除综合申报表标题
        /// </summary>
        /// <returns></returns>
        private static bool DeleteZHSBBBT(int sblsh)
        {
            // Removes title rows for the current year, month, taxpayer and the given serial
            // number.
            DataProviderService dataSrv =Singleton<DataProviderService>.Instance;
            string sql = "Delete  from GARVODOR_ZHSBBBT where cYear='" + 
                GlobalInfo.SysInfo.DeclarationYear.ToString() 
                + "' and cMonth='" + GlobalInfo.SysInfo.DeclarationMonth.ToString() +
                "' and NSRDZDAH="+ GlobalInfo.SysInfo.CurrentNSRDZDAH+" and SBLSH="+sblsh; ;
            return dataSrv.ExcuteCommandWithNonData(sql);
        }

        /// <summary>
        /// 处理个人所得税最新综合申报表生成
        /// </summary>
        /// <returns></returns>
        public static bool BuildGRSDSZHSBB()
        {
            // The success flag is read before the delete so the reinserted rows keep it; the
            // insert runs only when the delete reports success, and true is returned either way.
            int pclsh = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.PCLSH;
            int state=GetTaxSBState("06");
            if (DeleteGRSDSZHSBB(pclsh))
            {
                InsertXinZengIntergration(Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.PCLSH, state);
            }
            return true;
        }

        /// <summary>
        /// 生成个税的综合申报表数据（根据IEDP_KJBZB和KJBZBSJ）
        /// </summary>
        /// <param name="pclsh"></param>
        public static void InsertXinZengIntergration(int pclsh, int sbcgbz)
        {
            // Builds the rows in two passes over the same batch, the first with true and the
            // second with false; each non-empty set is saved by its own update, so a failure in
            // one does not undo the other.
            DataSet KJBSet;
            KJBSet = Singleton<KJB>.Instance.GetKJBDataByPCLSH(pclsh,true); //投资者
            if (KJBSet.Tables[0].Rows.Count > 0)
            {
                IndertGSZHSBBToDB(pclsh, sbcgbz, KJBSet);
            }
            KJBSet = Singleton<KJB>.Instance.GetKJBDataByPCLSH(pclsh, false);//非投资者
            if (KJBSet.Tables[0].Rows.Count > 0)
            {
                IndertGSZHSBBToDB(pclsh, sbcgbz, KJBSet);
            }
        }

        private static void IndertGSZHSBBToDB(int pclsh,int sbcgbz, DataSet KJBSet)
        {
            DataRow drKJB;
            DataProviderService srv = Singleton<DataProviderService>.Instance;
            // "1=2" matches no row, so this returns an empty table that carries the integration
            // schema, used both for NewRow and for the final Update.
            DataSet IntergrationSet = srv.QueryData("select * from GARVODOR_TIntegration where 1=2");
            for (int c = 0; c < IntergrationSet.Tables[0].Columns.Count; c++)
            {
                // Decimal columns default to 0, so amounts that the source does not supply are
                // saved as 0 rather than null.
                if (IntergrationSet.Tables[0].Columns[c].DataType == typeof(decimal))
                {
                    IntergrationSet.Tables[0].Columns[c].DefaultValue = 0;
                }
            }
            Singleton<KJB>.Instance.SetPeopleCount(pclsh);
            for (int i = 0; i < KJBSet.Tables[0].Rows.Count; i++)
            {
                drKJB = KJBSet.Tables[0].Rows[i];
                DataRow drIntergration = IntergrationSet.Tables[0].NewRow();
                for (int j = 0; j < drKJB.ItemArray.Length; j++)
                {
                    string key = drKJB.Table.Columns[j].ColumnName;
                    // Source columns whose names end in '9' are mapped onto the integration column
                    // without the trailing nines. For example "BQSJSBSE9" fills "BQSJSBSE".
                    // TrimEnd removes every trailing '9', so "AB99" maps to "AB", and a real
                    // column name ending in 9 would also lose it. After trimming, each name must
                    // exist in GARVODOR_TIntegration, or the indexer throws.
                    key = key.TrimEnd('9');
                    drIntergration[key] = drKJB.ItemArray[j];
                }
                // These values are set after the copy loop, so they override any same-named source
                // columns.
                drIntergration["NSRDZDAH"] = GlobalInfo.SysInfo.CurrentNSRDZDAH;
                drIntergration["SZ_DM"] = "06";
                drIntergration["SZMC"] = "个人所得税";
                // XZBZ is "Y" only when the batch serial number is 1, otherwise "N".
                if (pclsh == 1)
                    drIntergration["xzbz"] = "Y";
                else
                {
                    drIntergration["xzbz"] = "N";
                }
                drIntergration["pclsh"] = pclsh;

                // Rows whose SM_DM differs from the T3100055 item code take the previous month as
                // their period; matching rows take a full calendar year.
                TableInfo Stable = new TableInfo(TableName.T3100055);
                if (drIntergration["SM_DM"].ToString().Trim() != Stable.GetSDXM_DM()) //投资者
                {
                    TaxationPeriod SDrq = GlobalInfo.TaxInfo.GetPreviousMonth(int.Parse(GlobalInfo.SysInfo.DeclarationYear),
                        int.Parse(GlobalInfo.SysInfo.DeclarationMonth));
                    drIntergration["SDQSRQ"] = SDrq.StartDate;
                    drIntergration["SDJZRQ"] = SDrq.EndDate;
                }
                else
                {
                    // With settings year Y and month 12 the period is Y-01-01 to Y-12-31; any
                    // other month uses Y-1 instead.
                    int szyear = int.Parse(GlobalInfo.SysInfo.GSSKSSYear);//实际取数年
                    if (!int.Parse(GlobalInfo.SysInfo.GSSKSSMonth).Equals(12))//实际取数月是非12月时
                    {
                        szyear -= 1;//实际取数年减1
                    }
                    drIntergration["SDQSRQ"] = szyear.ToString() + "-01-01";
                    drIntergration["SDJZRQ"] = szyear.ToString() + "-12-31";
                }
                drIntergration["SMMC"] = Singleton<KJB>.Instance.GetSMMCBySMDM(drKJB["SM_DM"].ToString());
                // The serial number is read from the service for each row rather than passed in;
                // PTState 1 and HSBZ 0 are fixed for every row.
                drIntergration["SBLSH"] = Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.ApplySerNo;
                drIntergration["PTState"] = 1;
                drIntergration["HSBZ"] = 0;
                drIntergration["SBCGBZ"] = sbcgbz;
                IntergrationSet.Tables[0].Rows.Add(drIntergration);
            }
            // All rows of this set are saved in one Update; a failure is only logged and does not
            // throw or change the caller's result.
            if (!srv.Update(IntergrationSet, "GARVODOR_TIntegration"))
            {
                WriteLog("个人所得税数据生成综合申报表时出错！");
            }
        }
        /// <summary>
        /// 删除个人所得税综合申报表数据
        /// </summary>
        /// <returns></returns>
        private static bool DeleteGRSDSZHSBB(int pclsh)
        {
            // Deletes the period's "06" rows except those with SM_DM "0200", so rows written by
            // Build_GTGSH are kept.
            DataProviderService srv = Singleton<DataProviderService>.Instance;
            string sql = "Delete  from " + TableName.TIntegration.ToString() +
                " where cYear='" + GlobalInfo.SysInfo.DeclarationYear.ToString() + 
                "' and cPeriod='" + GlobalInfo.SysInfo.DeclarationMonth.ToString() +
                "' and NSRDZDAH="+ GlobalInfo.SysInfo.CurrentNSRDZDAH + " and SZ_DM='06' and (SM_DM<>'0200')";
            return srv.ExcuteCommandWithNonData(sql);
        }
         /// <summary>
        /// 删除个人所得税综合申报表数据
        /// </summary>
        /// <returns></returns>
        public static bool DeleteGRSDSZHSBB()
        {
            // Unlike the private overload this keeps rows whose sbcgbz is not 0 and includes the
            // SM_DM "0200" rows.
            DataProviderService srv = Singleton<DataProviderService>.Instance;
            string sql = "Delete  from " + TableName.TIntegration.ToString() +
                " where cYear='" + GlobalInfo.SysInfo.DeclarationYear.ToString() + 
                "' and cPeriod='" + GlobalInfo.SysInfo.DeclarationMonth.ToString() +
                "' and NSRDZDAH=" + GlobalInfo.SysInfo.CurrentNSRDZDAH + " and SZ_DM='06' and sbcgbz=0";
            return srv.ExcuteCommandWithNonData(sql);
        }
        private static void WriteLog(string descript)
        {
            // Every message passed in is logged at error level.
            LogService.WriteLog(LogType.ERROR, descript);
        }
        /// <summary>
        /// 根据税种税目名称更改显示字典
        /// </summary>
        public static void UpdateZSPMNameFromCode(string taxName, DataTable dt, string ZSPMCodeColumn)
        {
            // The tax name is turned into a code once; when no code is found the table is left as
            // it is.
            string taxCode = GlobalInfo.TaxInfo.GetTaxCodeByName(taxName);
            if (taxCode == string.Empty)
                return;

            // Codes are replaced by names in the same column, so the column holds names
            // afterwards; a code without a match keeps its value, and GetZSPM is called again for
            // each row.
            foreach (DataRow dr in dt.Rows)
            {
                string zspmCode = System.Convert.ToString(dr[ZSPMCodeColumn]);
                string zspmName = GetZSPMNameByCode(taxCode, zspmCode);
                if (zspmName != string.Empty)
                {
                    dr[ZSPMCodeColumn] = zspmName;
                }
            }
        }

        /// <summary>
        /// 根据税种税目名称更改显示
        /// </summary>
        public static void UpdateJCXMNameFromCode(DataTable dt, string JCXMCodeColumn)
        {
            // Unlike the other Update helpers, the lookup result is written even when empty, so
            // unmatched codes, or lookups that fail, blank the cell.
            foreach (DataRow dr in dt.Rows)
            {
                dr[JCXMCodeColumn] = GetJCXMNameByCode(System.Convert.ToString(dr[JCXMCodeColumn]));
            }
        }
        public static string GetJCXMNameByCode(string JCXMCode)
        {
            string JCXMName = string.Empty;

            try
            {
                DataProviderService dataSrv = Singleton<DataProviderService>.Instance;
                // Only rows with YXBZ 'Y' are considered, and the first one returned supplies the
                // name; one query runs per call.
                string sql = "select JCXMMC from GARVODOR_DM_JCXM where JCXMDM = '" + SqlText(JCXMCode) + "'and YXBZ='Y' "; //更改为查询有效的
                DataSet ds = dataSrv.QueryData(sql);
                if (ds != null)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        DataRow row = ds.Tables[0].Rows[0];
                        JCXMName = System.Convert.ToString(row["JCXMMC"]);
                    }
                }
            }
            catch (Exception ex)
            {
                // A query error is shown to the user in a message box and an empty name is
                // returned instead of throwing.
                MessageBox.Show(ex.Message);
                return string.Empty;
            }
            return JCXMName;
        }

        /// <summary>
        /// 根据税种税目代码取名称
        /// </summary>
        /// <param name="TaxCode">税种代码</param>
        /// <param name="ZSPMCode">税目代码</param>
        /// <returns></returns>
        private static string GetZSPMNameByCode(string TaxCode, string ZSPMCode)
        {

            // A linear scan of the tax's item list returns the first item whose code equals
            // ZSPMCode exactly, or an empty string when none does.
            DataSet ds = GlobalInfo.TaxInfo.GetZSPM(TaxCode);
            if (ds.Tables[0].Rows.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    string currentCode = System.Convert.ToString(dr["ZSPM_DM"]);
                    if (currentCode.Equals(ZSPMCode))
                    {
                        return System.Convert.ToString(dr["ZSPM_MC"]);
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 根据经营范围情况代码设置计量单位名称
        /// </summary>
        public static void UpdateJLDWNameFromCode(DataTable dt, string JLDWCodeColumn)
        {
            foreach (DataRow dr in dt.Rows)
            {
                string JLDWCode = System.Convert.ToString(dr[JLDWCodeColumn]);
                string JLDWName = GetJLDWNameByCode(JLDWCode);
                if (JLDWName != string.Empty)
                {
                    dr[JLDWCodeColumn] = JLDWName;
                }
            }
        }
        /// <summary>
        /// 根据经济类型代码更改为经济类型名称
        /// </summary>
        public static void UpdateJJLXNameFromCode(DataTable dt, string JJLXCodeColumn)
        {
            foreach (DataRow dr in dt.Rows)
            {
                string JJLXCode = System.Convert.ToString(dr[JJLXCodeColumn]);
                string JJLXName = GetJJLXNameByCode(JJLXCode);
                if (JJLXName != string.Empty)
                {
                    dr[JJLXCodeColumn] = JJLXName;
                }
            }
        }

        /// <summary>
        /// 根据税务机关代码更改为税务机关名称
        /// </summary>
        public static void UpdateSWJGNameFromCode(DataTable dt, string SWJGCodeColumn)
        {
            foreach (DataRow dr in dt.Rows)
            {
                string swjgCode = System.Convert.ToString(dr[SWJGCodeColumn]);
                string swjgName = GetSWJGNameByCode(swjgCode);
                if (swjgName != string.Empty)
                {
                    dr[SWJGCodeColumn] = swjgName;
                }
            }
        }

        /// <summary>
        /// 根据经济类型代码取名称
        /// </summary>
        /// <param name="jjlxCode"></param>
        /// <returns></returns>
        public static string GetJJLXNameByCode(string jjlxCode)
        {
            // Scans the code list named by the type label and returns the first entry whose CODE
            // equals the given code; a null list or no match gives an empty string, and a null
            // code throws.
            var lst = Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<BizCodes.SWJGSETSWJG>("经济类型", false);
            if (lst != null)
            {
                foreach (BizCodes.SWJGSETSWJG ct in lst)
                {
                    if (jjlxCode.Equals(ct.CODE))
                    {
                        return ct.NAME;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// 根据税务机关代码取名称
        /// </summary>
        /// <param name="swjgCode"></param>
        /// <returns></returns>
        private static string GetSWJGNameByCode(string swjgCode)
        {
            // Same lookup as GetJJLXNameByCode over the tax office code list.
            var lst = Singleton<CodeRelationService.RelationService>.Instance.GetCodeParsesByTableName<BizCodes.SWJGSETSWJG>("税务机关", false);
            if (lst != null)
            {
                foreach (BizCodes.SWJGSETSWJG ct in lst)
                {
                    if (swjgCode.Equals(ct.CODE))
                    {
                        return ct.NAME;
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The WHERE body comes from KJB.GetZhsbbSQL; any failure, including a null scalar or
        /// non-numeric text, is caught and gives 0.
        /// </summary>
        public static int GetZhsbbCount(string year, string month, int sblsh)
        {
            int iRtn = 0;
            string strSql = "select count(*) from GARVODOR_TIntegration where ";
            string strPage = KJB.GetZhsbbSQL(sblsh, year, month);
            DataProviderService dataSrv = Singleton<DataProviderService>.Instance;
            try
            {
                object objRS = dataSrv.GetScalar(strSql + strPage);
                iRtn =int.Parse(objRS.ToString());
                return iRtn;
            }
            catch
            {
                return iRtn;
            }
        }

        /// <summary>
        /// 根据经营范围情况代码取名称
        /// </summary>
        /// <param name="JLDWCode"></param>
        /// <returns></returns>
        private static string GetJLDWNameByCode(string JLDWCode)
        {
            // The unit list is fetched again on each call and scanned for the first DM equal to
            // the code; no match gives an empty string.
            DataSet ds = FDeclaration.GetJLDW();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string currentJLDW = System.Convert.ToString(dr["DM"]);
                if (currentJLDW.Equals(JLDWCode))
                {
                    return System.Convert.ToString(dr["JC"]);
                }
            }

            return string.Empty;
        }
        /// <summary>
        /// 界面大报表写状态明细表
        /// </summary>
        /// <param name="szdm"></param>
        public static void WriteState(string szdm)
        {
            // "15" is written with flag 1 and every other code with 0, the same split CanBuildTaxs
            // uses when checking "15".
            if (szdm == "15")
            {
                Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.NotifyWriteDetail(szdm, 1);
            }
            else
            {
                Singleton<FullBizStatusSrv.FullBizStatusService>.Instance.NotifyWriteDetail(szdm, 0);
            }
        }
        /// <summary>
        /// 设置XRTableRow各栏位的合计值
        /// </summary>
        /// <param name="row"></param>
        /// <param name="dt"></param>
        /// <param name="prefix"></param>
        public static void SetPrintSumRow(XRTableRow row, DataTable dt, string prefix)
        {
            // Each cell whose name starts with prefix gets the total of the column named by the
            // rest of its name, for example prefix "sum" and cell "sumA" over values 1.5 and 2
            // give "3.50" with two culture decimals; a DBNull value makes Convert.ToDecimal throw,
            // and nothing here catches it.
            foreach (XRTableCell cell in row.Cells)
            {
                if (cell.Name.IndexOf(prefix) == 0)
                {
                    decimal dSum = 0;
                    foreach (DataRow dr in dt.Rows)
                    {
                        dSum += System.Convert.ToDecimal(dr[cell.Name.Substring(prefix.Length)]);
                    }
                    cell.Text = dSum.ToString("F");
                }
            }
        }

        /// <summary>
        /// “本期发生应税行为申报事项”拆分策略分析
        /// </summary>
        /// <param name="rowCount"></param>
        /// <returns></returns>
        private static int GetDeclarationStrategy(int rowCount)
        {
            // Row count up to 3 gives 1, 4 to 9 gives 2, and 10 or more gives 3; zero and negative
            // counts also give 1.
            int strategyCode = 0;

            if (rowCount <= 3)
                strategyCode = 1;
            else if (rowCount <= 9)
                strategyCode = 2;
            else
                strategyCode = 3;

            return strategyCode;
        }

        /// <summary>
        /// 获取可选列文字数组，策略1
        /// </summary>
        /// <param name="rowCount"></param>
        /// <returns></returns>
        public static ArrayList GetLocalDeclarationTextArray(int rowCount)
        {
            // The same fixed label is split into 4, 6 or 11 pieces according to the row count;
            // strategy 3 places an empty piece between each of its six text pieces so the text
            // spreads over more rows.
            int groupCode = GetDeclarationStrategy(rowCount);

            ArrayList arrayList = new ArrayList();

            switch (groupCode)
            {
                case 1:
                    arrayList.Add("本地发");
                    arrayList.Add("生应税");
                    arrayList.Add("行为申");
                    arrayList.Add("报事项");
                    break;
                case 2:
                    arrayList.Add("本地");
                    arrayList.Add("发生");
                    arrayList.Add("应税");
                    arrayList.Add("行为");
                    arrayList.Add("申报");
                    arrayList.Add("事项");
                    break;
                case 3: 
                    arrayList.Add("本地");
                    arrayList.Add("");
                    arrayList.Add("发生");
                    arrayList.Add("");
                    arrayList.Add("应税");
                    arrayList.Add("");
                    arrayList.Add("行为");
                    arrayList.Add("");
                    arrayList.Add("申报");
                    arrayList.Add("");
                    arrayList.Add("事项");
                    break;
                default: break;
            }            

            return arrayList;
        }

        /// <summary>
        /// “跨市发生应税行为申报事项”拆分策略分析
        /// </summary>
        /// <param name="rowCount"></param>
        /// <returns></returns>
        public static ArrayList GetForeignDeclarationTextArray(int rowCount)
        {
            // Same splitting as GetLocalDeclarationTextArray with a different first word, so both
            // columns take the same number of rows for a given count.
            int groupCode = GetDeclarationStrategy(rowCount);

            ArrayList arrayList = new ArrayList();

            switch (groupCode)
            {
                case 1:
                    arrayList.Add("异地发");
                    arrayList.Add("生应税");
                    arrayList.Add("行为申");
                    arrayList.Add("报事项");
                    break;
                case 2:
                    arrayList.Add("异地");
                    arrayList.Add("发生");
                    arrayList.Add("应税");
                    arrayList.Add("行为");
                    arrayList.Add("申报");
                    arrayList.Add("事项");
                    break;
                case 3:
                    arrayList.Add("异地");
                    arrayList.Add("");
                    arrayList.Add("发生");
                    arrayList.Add("");
                    arrayList.Add("应税");
                    arrayList.Add("");
                    arrayList.Add("行为");
                    arrayList.Add("");
                    arrayList.Add("申报");
                    arrayList.Add("");
                    arrayList.Add("事项");
                    break;
                default: break;
            }

            return arrayList;
        }

        /// <summary>
        /// “代扣代缴项目”栏次名称分析
        /// </summary>
        /// <param name="rowCount"></param>
        /// <returns></returns>
        private static int GetSubstituteItemsStrategy(int rowCount)
        {
            // Row count up to 1 gives 1, exactly 2 gives 2, 3 to 5 gives 3, and 6 or more gives 4.
            int strategyCode = 0;

            if (rowCount <= 1)
                strategyCode = 1;
            else if (rowCount <= 2)
                strategyCode = 2;
            else if (rowCount <= 5)
                strategyCode = 3;
            else
                strategyCode = 4;

            return strategyCode;
        }

        /// <summary>
        /// 获取可选列文字数组，策略1
        /// </summary>
        /// <param name="rowCount"></param>
        /// <returns></returns>
        public static ArrayList GetSubstituteItemsTextArray(int rowCount)
        {
            // The label is returned in 1, 2, 3 or 5 pieces; strategy 4 places empty pieces between
            // its three text pieces.
            int groupCode = GetSubstituteItemsStrategy(rowCount);

            ArrayList arrayList = new ArrayList();

            switch (groupCode)
            {
                case 1:
                    arrayList.Add("代扣代缴项目");
                    break;
                case 2:
                    arrayList.Add("代扣代");
                    arrayList.Add("缴项目");
                    break;
                case 3:
                    arrayList.Add("代扣");
                    arrayList.Add("代缴");
                    arrayList.Add("项目");
                    break;
                case 4:
                    arrayList.Add("代扣");
                    arrayList.Add("");
                    arrayList.Add("代缴");
                    arrayList.Add("");
                    arrayList.Add("项目");
                    break;
                default: break;
            }

            return arrayList;
        }

        /// <summary>
        /// 统一房产坐落地值
        /// </summary>
        public static void UnifyFWZLDValue(DataTable dt, string value)
        {
            // Every row gets the same value in column F12001013; a table without that column
            // throws on its first row.
            foreach (DataRow dr in dt.Rows)
            {
                dr["F12001013"] = value;
            }
        }

        /// <summary>
        /// datatable 日期字符格式YYYY-MM-DD
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="dateColumnNames"></param>
        public static void UpdateDate(DataTable dt, string[] dateColumnNames)
        {
            // Each listed column is renamed with an "old" suffix and a new string column with the
            // original name is added at the end; the old columns stay in the table. Calling twice
            // on the same table throws, because the "old" names already exist.
            string fn;
            foreach (string field in dateColumnNames)
            {
                fn = field;
                dt.Columns[fn].ColumnName = fn + "old";
            }
            foreach (string field in dateColumnNames)
            {
                fn = field;
                DataColumn dc = new DataColumn(fn);
                dt.Columns.Add(dc);
            }
            DateTime tmpDateTime;
            foreach (DataRow row in dt.Rows)
            {
                foreach (string field in dateColumnNames)
                {
                    fn = field;
                    // DBNull values are skipped, so the new column stays null for them; other
                    // values become year, two-digit month and two-digit day joined by dashes, for
                    // example month 3 and day 7 give "03" and "07".
                    if (row[fn + "old"] != System.DBNull.Value)
                    {
                        tmpDateTime = System.Convert.ToDateTime(row[fn + "old"]);
                        row[fn] = tmpDateTime.Year.ToString() + "-" + tmpDateTime.Month.ToString("D2") + "-" + tmpDateTime.Day.ToString("D2");
                    }
                }
            }
        }
        /// <summary>
        /// Same column swap as UpdateDate, but the text keeps only the year and two-digit month,
        /// for example month 9 gives "09" after the dash.
        /// </summary>
        public static void UpdateDateWithYM(DataTable dt, string[] dateColumnNames)
        {
            string fn;
            foreach (string field in dateColumnNames)
            {
                fn = field;
                dt.Columns[fn].ColumnName = fn + "old";
            }
            foreach (string field in dateColumnNames)
            {
                fn = field;
                DataColumn dc = new DataColumn(fn);
                dt.Columns.Add(dc);
            }
            DateTime tmpDateTime;
            foreach (DataRow row in dt.Rows)
            {
                foreach (string field in dateColumnNames)
                {
                    fn = field;
                    if (row[fn + "old"] != System.DBNull.Value)
                    {
                        tmpDateTime = System.Convert.ToDateTime(row[fn + "old"]);
                        row[fn] = tmpDateTime.Year.ToString() + "-" + tmpDateTime.Month.ToString("D2");
                    }
                }
            }
        }
    }

}
