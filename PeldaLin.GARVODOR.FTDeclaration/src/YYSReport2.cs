/*
 * Prints a report page of rows from a copy of the third table of a supplied DataSet, followed by a
 * totals row and then a YYSReport3 sub-report. PassParameters must run before printing. It copies
 * the table, writes declaration texts into the copy, updates the copy through the MulTax helpers
 * and makes it the DataSource. When printing starts, BeforePrint passes the same DataSet, plus
 * whatever texts are left in the shared list, to the sub-report. The caller's text list is shared
 * state: this page shrinks it in place, so the sub-report sees only what was not used here.
 */
namespace PeldaLin.GARVODOR.FTDeclaration
{
    #region 引用命名空间
    using System.Data;
    using DevExpress.XtraReports.UI;
    using System.Collections;
    #endregion

    /// <summary>
    /// 营业税外币金额页面
    /// </summary>
    public class YYSReport2 : DevExpress.XtraReports.UI.XtraReport
    {
        #region 定义字段
        /// <summary>
        /// Keeps the caller's DataSet as given, so the sub-report can receive it whole at print
        /// time.
        /// </summary>
        private DataSet _ds = null;
        /// <summary>
        /// The working copy that SetText fills, the MulTax helpers update and the report binds to.
        /// Edits here never reach _ds.
        /// </summary>
        private DataTable _dt;
        /// <summary>
        /// Holds the caller's ArrayList reference, not a copy, so each RemoveAt in SetText also
        /// shrinks the caller's list.
        /// </summary>
        private ArrayList foreignDeclarationTextArray;
        /// <summary>
        /// Not read on this page. It is only stored and forwarded to the sub-report.
        /// </summary>
        private ArrayList foreignSubstituteItemsTextArray;
        #endregion

        /// <summary>
        /// Printed once for each row of _dt, using the single table row xrTableRow8.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001005;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001006;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001007;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001008;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001009;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001010;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001011;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001012;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001026;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001013;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001014;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001015;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001016;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001017;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001018;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001019;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001020;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001021;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001022;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001023;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001024;
        private DevExpress.XtraReports.UI.XRTableCell txtF02001025;
        /// <summary>
        /// Holds the totals row. Its first cell, xrTableCell7, can receive a text from SetText.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001006;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001007;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001008;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001009;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001010;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001011;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001012;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001026;
        /// <summary>
        /// Shows a fixed dash in the column where the detail row has txtF02001013, so that column
        /// has no total cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001014;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001015;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001016;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001017;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001018;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001019;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001020;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001021;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001022;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001023;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001024;
        private DevExpress.XtraReports.UI.XRTableCell sumF02001025;
        /// <summary>
        /// Zero height, so this band prints nothing visible.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// With Level 1 this footer is an outer group footer, so the sub-report prints after the
        /// totals row in GroupFooter1.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter2;
        private DevExpress.XtraReports.UI.Subreport subreport1;
        /// <summary>
        /// The instance set as subreport1.ReportSource. BeforePrint reaches it through that
        /// property rather than through this field.
        /// </summary>
        private YYSReport3 yysReport31;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the layout. No data is bound until PassParameters runs.
        /// </summary>
        public YYSReport2()
        {
            //设计报表代码
            InitializeComponent();
        }

        /// <summary>
        /// Consumes foreignDeclarationTextArray in place: SetText removes the texts it uses, and
        /// the rest goes to the sub-report. ds must hold at least three tables.
        /// </summary>
        public void PassParameters(DataSet ds, ArrayList foreignDeclarationTextArray, ArrayList foreignSubstituteItemsTextArray)
        {
            //获取当前表总数据
            this._ds = ds;
            // Works on a copy, so writing DeclarationText leaves ds.Tables[2] unchanged for the
            // sub-report, which receives the same ds. The table needs a DeclarationText column.
            this._dt = this._ds.Tables[2].Copy();
            this.foreignDeclarationTextArray = foreignDeclarationTextArray;
            this.foreignSubstituteItemsTextArray = foreignSubstituteItemsTextArray;
            // Runs straight away, so the texts are taken from the list when PassParameters is
            // called, not when the report prints.
            this.BindingData();
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindingData()
        {
            // Runs before the binding so each row's DeclarationText is already filled when the
            // note cell is bound to it.
            this.SetText();
            //征收品目处理
            MulTax.UpdateZSPMNameFromCode(TaxName.YYS, this._dt, "F02001005");
            MulTax.SetPrintDate(Bands, this._dt);

            //绑定明细备注
            if (this._dt.Rows.Count > 0)
            {
                // Bound only when rows exist. With no rows, the cell keeps the text SetText
                // assigned to it directly.
                this.xrTableCell122.DataBindings.AddRange(new XRBinding[] { new XRBinding("Text", this._dt, "DeclarationText") });
            }

            //绑定到打印数据源
            this.DataSource = this._dt;
        }

        /// <summary>
        /// Takes texts from the front of the list in order: one per detail row, or one for the note
        /// cell when there are no rows, then one for the totals row. Example: 3 rows and 5 texts
        /// give texts 1–3 to the rows and text 4 to the totals row, leaving 1 for the sub-report.
        /// Rows beyond the text count keep their existing value.
        /// </summary>
        private void SetText()
        {
            // Rows and the note cell are alternatives: a text goes to the note cell only when the
            // copy has no rows.
            if (this._dt.Rows.Count > 0)
            {
                foreach (DataRow r in _dt.Rows)
                {
                    if (foreignDeclarationTextArray.Count > 0)
                    {
                        r["DeclarationText"] = foreignDeclarationTextArray[0];
                        // Removing index 0 shifts the list, so the next unused text is always at
                        // index 0.
                        foreignDeclarationTextArray.RemoveAt(0);
                    }
                }
            }
            else
            {
                if (foreignDeclarationTextArray.Count > 0)
                {
                    // Unlike the row branch, this assigns ToString() of the element, so a null
                    // element here throws NullReferenceException.
                    this.xrTableCell122.Text = foreignDeclarationTextArray[0].ToString();
                    foreignDeclarationTextArray.RemoveAt(0);
                }
            }

            // Runs after the rows, so the totals row gets the text that follows the last row's
            // text.
            if (foreignDeclarationTextArray.Count > 0)
            {
                // xrTableCell7 is the 50-wide first cell of the totals row, to the left of the "合
                // 计" label.
                this.xrTableCell7.Text = foreignDeclarationTextArray[0].ToString();
                foreignDeclarationTextArray.RemoveAt(0);
            }
        }

        /// <summary>
        /// Fires at print time, after PassParameters, so the sub-report receives only the texts
        /// this page did not use.
        /// </summary>
        private void YYSReport2_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The "as" cast returns null if ReportSource is not a YYSReport3. InitializeComponent
            // sets it to yysReport31, so the cast succeeds.
            PeldaLin.GARVODOR.FTDeclaration.YYSReport3 yysReport3 = this.subreport1.ReportSource as YYSReport3;
            // Passes _ds rather than _dt, together with the same list objects the caller supplied,
            // now missing the texts SetText used.
            yysReport3.PassParameters(this._ds, foreignDeclarationTextArray, foreignSubstituteItemsTextArray);
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in this file and stays null, so in practice only
            // base.Dispose runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each row's 23 cells add up to 1520: 50 + 100 + 20 × 65 + 70. The detail and totals rows
        /// share these widths so each total sits under its column. Placed at x 33, the table ends
        /// at 1553, within the 1576 between the margins.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTable2 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell122 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001005 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001006 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001007 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001008 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001009 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001010 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001011 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001012 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001026 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001013 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001014 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001015 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001016 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001017 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001018 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001019 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001020 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001021 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001022 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001023 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001024 = new DevExpress.XtraReports.UI.XRTableCell();
            this.txtF02001025 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.xrTable3 = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001006 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001007 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001008 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001009 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001010 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001011 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001012 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001026 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001014 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001015 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001016 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001017 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001018 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001019 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001020 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001021 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001022 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001023 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001024 = new DevExpress.XtraReports.UI.XRTableCell();
            this.sumF02001025 = new DevExpress.XtraReports.UI.XRTableCell();
            this.GroupHeader1 = new DevExpress.XtraReports.UI.GroupHeaderBand();
            this.GroupFooter2 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.subreport1 = new DevExpress.XtraReports.UI.Subreport();
            this.yysReport31 = new YYSReport3();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.yysReport31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable2 });
            this.Detail.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Detail.Height = 27;
            this.Detail.Name = "Detail";
            this.Detail.ParentStyleUsing.UseFont = false;
            // 
            // xrTable2
            // 
            this.xrTable2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTable2.Location = new System.Drawing.Point(33, 0);
            this.xrTable2.Name = "xrTable2";
            this.xrTable2.ParentStyleUsing.UseBorders = false;
            this.xrTable2.ParentStyleUsing.UseFont = false;
            this.xrTable2.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow8 });
            this.xrTable2.Size = new System.Drawing.Size(1520, 27);
            this.xrTable2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell122,
                this.txtF02001005,
                this.txtF02001006,
                this.txtF02001007,
                this.txtF02001008,
                this.txtF02001009,
                this.txtF02001010,
                this.txtF02001011,
                this.txtF02001012,
                this.txtF02001026,
                this.txtF02001013,
                this.txtF02001014,
                this.txtF02001015,
                this.txtF02001016,
                this.txtF02001017,
                this.txtF02001018,
                this.txtF02001019,
                this.txtF02001020,
                this.txtF02001021,
                this.txtF02001022,
                this.txtF02001023,
                this.txtF02001024,
                this.txtF02001025});
            this.xrTableRow8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.ParentStyleUsing.UseFont = false;
            this.xrTableRow8.Size = new System.Drawing.Size(1520, 27);
            // 
            // xrTableCell122
            // 
            this.xrTableCell122.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell122.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell122.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell122.Name = "xrTableCell122";
            this.xrTableCell122.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell122.ParentStyleUsing.UseBorders = false;
            this.xrTableCell122.ParentStyleUsing.UseFont = false;
            this.xrTableCell122.Size = new System.Drawing.Size(50, 27);
            this.xrTableCell122.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // txtF02001005
            // 
            this.txtF02001005.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001005.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001005.Location = new System.Drawing.Point(50, 0);
            this.txtF02001005.Name = "txtF02001005";
            this.txtF02001005.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001005.ParentStyleUsing.UseBorders = false;
            this.txtF02001005.ParentStyleUsing.UseFont = false;
            this.txtF02001005.Size = new System.Drawing.Size(100, 27);
            this.txtF02001005.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // txtF02001006
            // 
            this.txtF02001006.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001006.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001006.Location = new System.Drawing.Point(150, 0);
            this.txtF02001006.Name = "txtF02001006";
            this.txtF02001006.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001006.ParentStyleUsing.UseBorders = false;
            this.txtF02001006.ParentStyleUsing.UseFont = false;
            this.txtF02001006.Size = new System.Drawing.Size(65, 27);
            this.txtF02001006.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001007
            // 
            this.txtF02001007.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001007.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001007.Location = new System.Drawing.Point(215, 0);
            this.txtF02001007.Name = "txtF02001007";
            this.txtF02001007.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001007.ParentStyleUsing.UseBorders = false;
            this.txtF02001007.ParentStyleUsing.UseFont = false;
            this.txtF02001007.Size = new System.Drawing.Size(65, 27);
            this.txtF02001007.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001008
            // 
            this.txtF02001008.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001008.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001008.Location = new System.Drawing.Point(280, 0);
            this.txtF02001008.Name = "txtF02001008";
            this.txtF02001008.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001008.ParentStyleUsing.UseBorders = false;
            this.txtF02001008.ParentStyleUsing.UseFont = false;
            this.txtF02001008.Size = new System.Drawing.Size(65, 27);
            this.txtF02001008.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001009
            // 
            this.txtF02001009.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001009.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001009.Location = new System.Drawing.Point(345, 0);
            this.txtF02001009.Name = "txtF02001009";
            this.txtF02001009.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001009.ParentStyleUsing.UseBorders = false;
            this.txtF02001009.ParentStyleUsing.UseFont = false;
            this.txtF02001009.Size = new System.Drawing.Size(65, 27);
            this.txtF02001009.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001010
            // 
            this.txtF02001010.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001010.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001010.Location = new System.Drawing.Point(410, 0);
            this.txtF02001010.Name = "txtF02001010";
            this.txtF02001010.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001010.ParentStyleUsing.UseBorders = false;
            this.txtF02001010.ParentStyleUsing.UseFont = false;
            this.txtF02001010.Size = new System.Drawing.Size(65, 27);
            this.txtF02001010.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001011
            // 
            this.txtF02001011.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001011.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001011.Location = new System.Drawing.Point(475, 0);
            this.txtF02001011.Name = "txtF02001011";
            this.txtF02001011.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001011.ParentStyleUsing.UseBorders = false;
            this.txtF02001011.ParentStyleUsing.UseFont = false;
            this.txtF02001011.Size = new System.Drawing.Size(65, 27);
            this.txtF02001011.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001012
            // 
            this.txtF02001012.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001012.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001012.Location = new System.Drawing.Point(540, 0);
            this.txtF02001012.Name = "txtF02001012";
            this.txtF02001012.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001012.ParentStyleUsing.UseBorders = false;
            this.txtF02001012.ParentStyleUsing.UseFont = false;
            this.txtF02001012.Size = new System.Drawing.Size(65, 27);
            this.txtF02001012.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001026
            // 
            this.txtF02001026.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001026.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001026.Location = new System.Drawing.Point(605, 0);
            this.txtF02001026.Name = "txtF02001026";
            this.txtF02001026.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001026.ParentStyleUsing.UseBorders = false;
            this.txtF02001026.ParentStyleUsing.UseFont = false;
            this.txtF02001026.Size = new System.Drawing.Size(65, 27);
            this.txtF02001026.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001013
            // 
            this.txtF02001013.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001013.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001013.Location = new System.Drawing.Point(670, 0);
            this.txtF02001013.Name = "txtF02001013";
            this.txtF02001013.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001013.ParentStyleUsing.UseBorders = false;
            this.txtF02001013.ParentStyleUsing.UseFont = false;
            this.txtF02001013.Size = new System.Drawing.Size(65, 27);
            this.txtF02001013.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001014
            // 
            this.txtF02001014.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001014.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001014.Location = new System.Drawing.Point(735, 0);
            this.txtF02001014.Name = "txtF02001014";
            this.txtF02001014.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001014.ParentStyleUsing.UseBorders = false;
            this.txtF02001014.ParentStyleUsing.UseFont = false;
            this.txtF02001014.Size = new System.Drawing.Size(65, 27);
            this.txtF02001014.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001015
            // 
            this.txtF02001015.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001015.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001015.Location = new System.Drawing.Point(800, 0);
            this.txtF02001015.Name = "txtF02001015";
            this.txtF02001015.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001015.ParentStyleUsing.UseBorders = false;
            this.txtF02001015.ParentStyleUsing.UseFont = false;
            this.txtF02001015.Size = new System.Drawing.Size(65, 27);
            this.txtF02001015.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001016
            // 
            this.txtF02001016.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001016.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001016.Location = new System.Drawing.Point(865, 0);
            this.txtF02001016.Name = "txtF02001016";
            this.txtF02001016.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001016.ParentStyleUsing.UseBorders = false;
            this.txtF02001016.ParentStyleUsing.UseFont = false;
            this.txtF02001016.Size = new System.Drawing.Size(65, 27);
            this.txtF02001016.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001017
            // 
            this.txtF02001017.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001017.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001017.Location = new System.Drawing.Point(930, 0);
            this.txtF02001017.Name = "txtF02001017";
            this.txtF02001017.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001017.ParentStyleUsing.UseBorders = false;
            this.txtF02001017.ParentStyleUsing.UseFont = false;
            this.txtF02001017.Size = new System.Drawing.Size(65, 27);
            this.txtF02001017.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001018
            // 
            this.txtF02001018.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001018.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001018.Location = new System.Drawing.Point(995, 0);
            this.txtF02001018.Name = "txtF02001018";
            this.txtF02001018.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001018.ParentStyleUsing.UseBorders = false;
            this.txtF02001018.ParentStyleUsing.UseFont = false;
            this.txtF02001018.Size = new System.Drawing.Size(65, 27);
            this.txtF02001018.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001019
            // 
            this.txtF02001019.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001019.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001019.Location = new System.Drawing.Point(1060, 0);
            this.txtF02001019.Name = "txtF02001019";
            this.txtF02001019.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001019.ParentStyleUsing.UseBorders = false;
            this.txtF02001019.ParentStyleUsing.UseFont = false;
            this.txtF02001019.Size = new System.Drawing.Size(65, 27);
            this.txtF02001019.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001020
            // 
            this.txtF02001020.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001020.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001020.Location = new System.Drawing.Point(1125, 0);
            this.txtF02001020.Name = "txtF02001020";
            this.txtF02001020.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001020.ParentStyleUsing.UseBorders = false;
            this.txtF02001020.ParentStyleUsing.UseFont = false;
            this.txtF02001020.Size = new System.Drawing.Size(65, 27);
            this.txtF02001020.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001021
            // 
            this.txtF02001021.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001021.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001021.Location = new System.Drawing.Point(1190, 0);
            this.txtF02001021.Name = "txtF02001021";
            this.txtF02001021.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001021.ParentStyleUsing.UseBorders = false;
            this.txtF02001021.ParentStyleUsing.UseFont = false;
            this.txtF02001021.Size = new System.Drawing.Size(65, 27);
            this.txtF02001021.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001022
            // 
            this.txtF02001022.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001022.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001022.Location = new System.Drawing.Point(1255, 0);
            this.txtF02001022.Name = "txtF02001022";
            this.txtF02001022.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001022.ParentStyleUsing.UseBorders = false;
            this.txtF02001022.ParentStyleUsing.UseFont = false;
            this.txtF02001022.Size = new System.Drawing.Size(65, 27);
            this.txtF02001022.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001023
            // 
            this.txtF02001023.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001023.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001023.Location = new System.Drawing.Point(1320, 0);
            this.txtF02001023.Name = "txtF02001023";
            this.txtF02001023.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001023.ParentStyleUsing.UseBorders = false;
            this.txtF02001023.ParentStyleUsing.UseFont = false;
            this.txtF02001023.Size = new System.Drawing.Size(65, 27);
            this.txtF02001023.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001024
            // 
            this.txtF02001024.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001024.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001024.Location = new System.Drawing.Point(1385, 0);
            this.txtF02001024.Name = "txtF02001024";
            this.txtF02001024.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001024.ParentStyleUsing.UseBorders = false;
            this.txtF02001024.ParentStyleUsing.UseFont = false;
            this.txtF02001024.Size = new System.Drawing.Size(65, 27);
            this.txtF02001024.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // txtF02001025
            // 
            this.txtF02001025.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.txtF02001025.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtF02001025.Location = new System.Drawing.Point(1450, 0);
            this.txtF02001025.Name = "txtF02001025";
            this.txtF02001025.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.txtF02001025.ParentStyleUsing.UseBorders = false;
            this.txtF02001025.ParentStyleUsing.UseFont = false;
            this.txtF02001025.Size = new System.Drawing.Size(70, 27);
            this.txtF02001025.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.xrTable3 });
            this.GroupFooter1.Height = 27;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // xrTable3
            // 
            this.xrTable3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTable3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTable3.Location = new System.Drawing.Point(33, 0);
            this.xrTable3.Name = "xrTable3";
            this.xrTable3.ParentStyleUsing.UseBorders = false;
            this.xrTable3.ParentStyleUsing.UseFont = false;
            this.xrTable3.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { this.xrTableRow3 });
            this.xrTable3.Size = new System.Drawing.Size(1520, 27);
            this.xrTable3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell7,
                this.xrTableCell8,
                this.sumF02001006,
                this.sumF02001007,
                this.sumF02001008,
                this.sumF02001009,
                this.sumF02001010,
                this.sumF02001011,
                this.sumF02001012,
                this.sumF02001026,
                this.xrTableCell23,
                this.sumF02001014,
                this.sumF02001015,
                this.sumF02001016,
                this.sumF02001017,
                this.sumF02001018,
                this.sumF02001019,
                this.sumF02001020,
                this.sumF02001021,
                this.sumF02001022,
                this.sumF02001023,
                this.sumF02001024,
                this.sumF02001025});
            this.xrTableRow3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.ParentStyleUsing.UseFont = false;
            this.xrTableRow3.Size = new System.Drawing.Size(1520, 27);
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            this.xrTableCell7.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell7.Location = new System.Drawing.Point(0, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell7.ParentStyleUsing.UseBorders = false;
            this.xrTableCell7.ParentStyleUsing.UseFont = false;
            this.xrTableCell7.Size = new System.Drawing.Size(50, 27);
            this.xrTableCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell8.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell8.Location = new System.Drawing.Point(50, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell8.ParentStyleUsing.UseBorders = false;
            this.xrTableCell8.ParentStyleUsing.UseFont = false;
            this.xrTableCell8.Size = new System.Drawing.Size(100, 27);
            this.xrTableCell8.Text = "合\u3000计";
            this.xrTableCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sumF02001006
            // 
            this.sumF02001006.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001006.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001006.Location = new System.Drawing.Point(150, 0);
            this.sumF02001006.Name = "sumF02001006";
            this.sumF02001006.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001006.ParentStyleUsing.UseBorders = false;
            this.sumF02001006.ParentStyleUsing.UseFont = false;
            this.sumF02001006.Size = new System.Drawing.Size(65, 27);
            this.sumF02001006.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001007
            // 
            this.sumF02001007.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001007.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001007.Location = new System.Drawing.Point(215, 0);
            this.sumF02001007.Name = "sumF02001007";
            this.sumF02001007.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001007.ParentStyleUsing.UseBorders = false;
            this.sumF02001007.ParentStyleUsing.UseFont = false;
            this.sumF02001007.Size = new System.Drawing.Size(65, 27);
            this.sumF02001007.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001008
            // 
            this.sumF02001008.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001008.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001008.Location = new System.Drawing.Point(280, 0);
            this.sumF02001008.Name = "sumF02001008";
            this.sumF02001008.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001008.ParentStyleUsing.UseBorders = false;
            this.sumF02001008.ParentStyleUsing.UseFont = false;
            this.sumF02001008.Size = new System.Drawing.Size(65, 27);
            this.sumF02001008.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001009
            // 
            this.sumF02001009.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001009.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001009.Location = new System.Drawing.Point(345, 0);
            this.sumF02001009.Name = "sumF02001009";
            this.sumF02001009.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001009.ParentStyleUsing.UseBorders = false;
            this.sumF02001009.ParentStyleUsing.UseFont = false;
            this.sumF02001009.Size = new System.Drawing.Size(65, 27);
            this.sumF02001009.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001010
            // 
            this.sumF02001010.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001010.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001010.Location = new System.Drawing.Point(410, 0);
            this.sumF02001010.Name = "sumF02001010";
            this.sumF02001010.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001010.ParentStyleUsing.UseBorders = false;
            this.sumF02001010.ParentStyleUsing.UseFont = false;
            this.sumF02001010.Size = new System.Drawing.Size(65, 27);
            this.sumF02001010.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001011
            // 
            this.sumF02001011.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001011.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001011.Location = new System.Drawing.Point(475, 0);
            this.sumF02001011.Name = "sumF02001011";
            this.sumF02001011.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001011.ParentStyleUsing.UseBorders = false;
            this.sumF02001011.ParentStyleUsing.UseFont = false;
            this.sumF02001011.Size = new System.Drawing.Size(65, 27);
            this.sumF02001011.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001012
            // 
            this.sumF02001012.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001012.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001012.Location = new System.Drawing.Point(540, 0);
            this.sumF02001012.Name = "sumF02001012";
            this.sumF02001012.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001012.ParentStyleUsing.UseBorders = false;
            this.sumF02001012.ParentStyleUsing.UseFont = false;
            this.sumF02001012.Size = new System.Drawing.Size(65, 27);
            this.sumF02001012.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001026
            // 
            this.sumF02001026.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001026.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001026.Location = new System.Drawing.Point(605, 0);
            this.sumF02001026.Name = "sumF02001026";
            this.sumF02001026.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001026.ParentStyleUsing.UseBorders = false;
            this.sumF02001026.ParentStyleUsing.UseFont = false;
            this.sumF02001026.Size = new System.Drawing.Size(65, 27);
            this.sumF02001026.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell23.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xrTableCell23.Location = new System.Drawing.Point(670, 0);
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableCell23.ParentStyleUsing.UseBorders = false;
            this.xrTableCell23.ParentStyleUsing.UseFont = false;
            this.xrTableCell23.Size = new System.Drawing.Size(65, 27);
            this.xrTableCell23.Text = "——";
            this.xrTableCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // sumF02001014
            // 
            this.sumF02001014.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001014.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001014.Location = new System.Drawing.Point(735, 0);
            this.sumF02001014.Name = "sumF02001014";
            this.sumF02001014.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001014.ParentStyleUsing.UseBorders = false;
            this.sumF02001014.ParentStyleUsing.UseFont = false;
            this.sumF02001014.Size = new System.Drawing.Size(65, 27);
            this.sumF02001014.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001015
            // 
            this.sumF02001015.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001015.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001015.Location = new System.Drawing.Point(800, 0);
            this.sumF02001015.Name = "sumF02001015";
            this.sumF02001015.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001015.ParentStyleUsing.UseBorders = false;
            this.sumF02001015.ParentStyleUsing.UseFont = false;
            this.sumF02001015.Size = new System.Drawing.Size(65, 27);
            this.sumF02001015.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001016
            // 
            this.sumF02001016.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001016.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001016.Location = new System.Drawing.Point(865, 0);
            this.sumF02001016.Name = "sumF02001016";
            this.sumF02001016.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001016.ParentStyleUsing.UseBorders = false;
            this.sumF02001016.ParentStyleUsing.UseFont = false;
            this.sumF02001016.Size = new System.Drawing.Size(65, 27);
            this.sumF02001016.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001017
            // 
            this.sumF02001017.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001017.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001017.Location = new System.Drawing.Point(930, 0);
            this.sumF02001017.Name = "sumF02001017";
            this.sumF02001017.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001017.ParentStyleUsing.UseBorders = false;
            this.sumF02001017.ParentStyleUsing.UseFont = false;
            this.sumF02001017.Size = new System.Drawing.Size(65, 27);
            this.sumF02001017.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001018
            // 
            this.sumF02001018.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001018.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001018.Location = new System.Drawing.Point(995, 0);
            this.sumF02001018.Name = "sumF02001018";
            this.sumF02001018.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001018.ParentStyleUsing.UseBorders = false;
            this.sumF02001018.ParentStyleUsing.UseFont = false;
            this.sumF02001018.Size = new System.Drawing.Size(65, 27);
            this.sumF02001018.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001019
            // 
            this.sumF02001019.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001019.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001019.Location = new System.Drawing.Point(1060, 0);
            this.sumF02001019.Name = "sumF02001019";
            this.sumF02001019.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001019.ParentStyleUsing.UseBorders = false;
            this.sumF02001019.ParentStyleUsing.UseFont = false;
            this.sumF02001019.Size = new System.Drawing.Size(65, 27);
            this.sumF02001019.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001020
            // 
            this.sumF02001020.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001020.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001020.Location = new System.Drawing.Point(1125, 0);
            this.sumF02001020.Name = "sumF02001020";
            this.sumF02001020.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001020.ParentStyleUsing.UseBorders = false;
            this.sumF02001020.ParentStyleUsing.UseFont = false;
            this.sumF02001020.Size = new System.Drawing.Size(65, 27);
            this.sumF02001020.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001021
            // 
            this.sumF02001021.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001021.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001021.Location = new System.Drawing.Point(1190, 0);
            this.sumF02001021.Name = "sumF02001021";
            this.sumF02001021.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001021.ParentStyleUsing.UseBorders = false;
            this.sumF02001021.ParentStyleUsing.UseFont = false;
            this.sumF02001021.Size = new System.Drawing.Size(65, 27);
            this.sumF02001021.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001022
            // 
            this.sumF02001022.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001022.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001022.Location = new System.Drawing.Point(1255, 0);
            this.sumF02001022.Name = "sumF02001022";
            this.sumF02001022.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001022.ParentStyleUsing.UseBorders = false;
            this.sumF02001022.ParentStyleUsing.UseFont = false;
            this.sumF02001022.Size = new System.Drawing.Size(65, 27);
            this.sumF02001022.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001023
            // 
            this.sumF02001023.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001023.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001023.Location = new System.Drawing.Point(1320, 0);
            this.sumF02001023.Name = "sumF02001023";
            this.sumF02001023.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001023.ParentStyleUsing.UseBorders = false;
            this.sumF02001023.ParentStyleUsing.UseFont = false;
            this.sumF02001023.Size = new System.Drawing.Size(65, 27);
            this.sumF02001023.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001024
            // 
            this.sumF02001024.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001024.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001024.Location = new System.Drawing.Point(1385, 0);
            this.sumF02001024.Name = "sumF02001024";
            this.sumF02001024.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001024.ParentStyleUsing.UseBorders = false;
            this.sumF02001024.ParentStyleUsing.UseFont = false;
            this.sumF02001024.Size = new System.Drawing.Size(65, 27);
            this.sumF02001024.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // sumF02001025
            // 
            this.sumF02001025.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.sumF02001025.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sumF02001025.Location = new System.Drawing.Point(1450, 0);
            this.sumF02001025.Name = "sumF02001025";
            this.sumF02001025.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.sumF02001025.ParentStyleUsing.UseBorders = false;
            this.sumF02001025.ParentStyleUsing.UseFont = false;
            this.sumF02001025.Size = new System.Drawing.Size(70, 27);
            this.sumF02001025.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.Height = 0;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // GroupFooter2
            // 
            this.GroupFooter2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { this.subreport1 });
            this.GroupFooter2.Height = 33;
            this.GroupFooter2.Level = 1;
            this.GroupFooter2.Name = "GroupFooter2";
            // 
            // subreport1
            // 
            this.subreport1.Location = new System.Drawing.Point(0, 0);
            this.subreport1.Name = "subreport1";
            this.subreport1.ReportSource = this.yysReport31;
            // 
            // YYSReport2
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
                this.Detail,
                this.GroupFooter1,
                this.GroupHeader1,
                this.GroupFooter2});
            this.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(39, 39, 100, 100);
            this.PageHeight = 1169;
            this.PageWidth = 1654;
            this.PaperKind = System.Drawing.Printing.PaperKind.A3;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.YYSReport2_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTable3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.yysReport31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
