/*
 * Builds a printable report from a two-table DataSet. Table 0 supplies one header record, whose
 * values are copied once as fixed text into the group header cells named with a "txt" prefix.
 * Table 1 supplies the rows the report iterates: in the detail and footer bands, "txt" cells are
 * bound per row, "sum" cells get per-page totals and the "HJsum" cell gets a whole-report total.
 * Code columns are turned into names and dates reformatted before any binding, so those updates
 * must stay ahead of the binding calls.
 */
using System;
using System.Collections.Generic;
using PeldaLin.GARVODOR.GlobalInfo;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    public partial class GDZYSReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Private copy of the header table; only its first row is ever read.
        /// </summary>
        System.Data.DataTable _dt0;
        System.Data.DataTable _dt1;

        /// <summary>
        /// The DataSet needs at least two tables, and table 0 needs a row; otherwise indexing
        /// throws here.
        /// </summary>
        public GDZYSReport(System.Data.DataSet ds)
        {
            InitializeComponent();

            // Copying keeps the name and date rewrites below out of the caller's DataSet.
            _dt0 = ds.Tables[0].Copy();
            _dt1 = ds.Tables[1].Copy();


            //更新名称
            MulTax.UpdateZSPMNameFromCode(TaxName.GDZYS, _dt1, "ZDLX");
            //常驻经济类型
            MulTax.UpdateJJLXNameFromCode(_dt0, "DJZCLX_DM");
            //税务机关
            MulTax.UpdateSWJGNameFromCode(_dt0, "SWJG");

            //日期
            MulTax.UpdateDate(_dt0, new string[] { "JDRQ", "SJZDRQ" }); 

            txtNSRSBH.Text = _dt0.Rows[0]["NSRSBH"].ToString();
            // Overwriting the column before BindTextBox runs makes txtYH_DM show this value
            // instead of the stored one.
            _dt0.Rows[0]["YH_DM"] = EnterpriseInfo.KHYH;

            //绑定
            BindTextBox(GroupHeader1.Controls);
            // Detail and footer cells are bound to table 1 rather than given fixed text, so they
            // change per row or aggregate.
            SetPrint(Detail.Controls, _dt1);
            SetPrint(ReportFooter.Controls, _dt1);

            // Set last, after all bindings exist; the detail band then repeats once per row of
            // table 1.
            DataSource = _dt1;
            DataMember = _dt1.TableName;
        }

        /// <summary>
        /// Recursively walks tables and rows. The cell's column comes from its name minus the
        /// prefix, e.g. txtNSRQC reads NSRQC. A missing column or a name under three characters
        /// throws, and the catch leaves that cell's designer text unchanged.
        /// </summary>
        private void BindTextBox(DevExpress.XtraReports.UI.XRControlCollection bc)
        {
            foreach (DevExpress.XtraReports.UI.XRControl c in bc)
            {
                if (c is DevExpress.XtraReports.UI.XRTable)
                {
                    DevExpress.XtraReports.UI.XRTable t = (DevExpress.XtraReports.UI.XRTable)c;
                    BindTextBox(t.Controls);
                }
                if (c is DevExpress.XtraReports.UI.XRTableRow)
                {
                    DevExpress.XtraReports.UI.XRTableRow r = (DevExpress.XtraReports.UI.XRTableRow)c;
                    BindTextBox(r.Controls);
                }
                if (c is DevExpress.XtraReports.UI.XRTableCell)
                {
                    try
                    {
                        //txt
                        if (c.Name.Substring(0, 3) == "txt")
                        {
                            // A DBNull value passes this check and becomes an empty string through
                            // Convert.ToString.
                            if (_dt0.Rows[0][(c.Name.Remove(0, 3))] != null)
                                c.Text = System.Convert.ToString(_dt0.Rows[0][(c.Name.Remove(0, 3))]);
                        }
                    }
                    catch (Exception) { continue; }
                }
            }
        }

        /// <summary>
        /// Same walk as BindTextBox, but it adds live bindings, and labels qualify as well as
        /// cells.
        /// </summary>
        private void SetPrint(DevExpress.XtraReports.UI.XRControlCollection bc, System.Data.DataTable _dt)
        {
            foreach (DevExpress.XtraReports.UI.XRControl c in bc)
            {
                if (c is DevExpress.XtraReports.UI.XRTable)
                {
                    DevExpress.XtraReports.UI.XRTable t = (DevExpress.XtraReports.UI.XRTable)c;
                    SetPrint(t.Controls, _dt);
                }
                if (c is DevExpress.XtraReports.UI.XRTableRow)
                {
                    DevExpress.XtraReports.UI.XRTableRow r = (DevExpress.XtraReports.UI.XRTableRow)c;
                    SetPrint(r.Controls, _dt);
                }
                if (c is DevExpress.XtraReports.UI.XRTableCell || c is DevExpress.XtraReports.UI.XRLabel)
                {
                    try
                    {
                        //txt
                        if (c.Name.Substring(0, 3) == "txt")
                        {
                            c.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                                new DevExpress.XtraReports.UI.XRBinding("Text",_dt,(c.Name.Remove(0,3)))});
                        }
                        //sum
                        if (c.Name.Substring(0, 3) == "sum")
                        {
                            // For example, sumJSMJ binds JSMJ and sums it per page with two
                            // decimals, so 12.5 and 3 show as 15.50.
                            c.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                                new DevExpress.XtraReports.UI.XRBinding ("Text",_dt,(c.Name.Remove(0,3)))});
                            DevExpress.XtraReports.UI.XRSummary system_XRSummary = new DevExpress.XtraReports.UI.XRSummary();
                            system_XRSummary.FormatString = "{0:f2}";
                            system_XRSummary.IgnoreNullValues = true;
                            system_XRSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
                            system_XRSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
                            ((DevExpress.XtraReports.UI.XRTableCell)c).Summary = system_XRSummary;
                        }
                        //HJsum
                        if (c.Name.Substring(0, 5) == "HJsum")
                        {
                            // Strips five characters, so HJsumYNSE sums YNSE across the whole
                            // report. A name shorter than five characters throws at this check,
                            // but only after the earlier prefix checks have already applied.
                            c.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[]{
                                new DevExpress.XtraReports.UI.XRBinding("Text",_dt,(c.Name.Remove(0,5)))});
                            DevExpress.XtraReports.UI.XRSummary system_XRSummary = new DevExpress.XtraReports.UI.XRSummary();
                            system_XRSummary.FormatString = "{0:f2}";
                            system_XRSummary.IgnoreNullValues = true;
                            system_XRSummary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
                            system_XRSummary.Func = DevExpress.XtraReports.UI.SummaryFunc.Sum;
                            ((DevExpress.XtraReports.UI.XRTableCell)c).Summary = system_XRSummary;
                        }
                    }
                    catch (Exception) { continue; }
                }
            }
        }
    }
}
