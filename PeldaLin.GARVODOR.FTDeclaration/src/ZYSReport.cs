/*
 * Builds a DevExpress XtraReport from a caller-supplied DataTable. The constructor first runs
 * InitializeComponent and then works on a private copy of the table. It runs two MulTax helpers
 * over the copy, each given a column name. It then fills the year, month and day labels through
 * GetTBRQ and the period cell from the first row. Finally it binds the copy as the report's
 * DataSource and DataMember. The many control fields are the report's bands, tables, rows, cells
 * and labels, but the constructor's own code writes only to lblYear, lblMonth, lblDay and
 * lblPeriod. Dispose releases the components container when one exists.
 */
namespace  PeldaLin.GARVODOR.FTDeclaration
{
    using DevExpress.XtraReports.UI;
    using System.ComponentModel;
    using System.Data;

    public partial class ZYSReport : XtraReport
    {
        /// <summary>
        /// Private copy of the constructor's table. The helper calls work on it and the report
        /// binds to it, so what they change does not reach the caller's DataTable.
        /// </summary>
        private DataTable _dt;
        private DetailBand Detail;
        private XRLabel xrLabel1;
        private XRLabel xrLabel2;
        private XRLabel lblDay;
        private XRLabel xrLabel9;
        private XRLabel xrLabel8;
        private XRLabel lblMonth;
        private XRLabel xrLabel6;
        private XRLabel lblYear;
        private XRLabel xrLabel4;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableCell txtF14001002;
        private ReportHeaderBand ReportHeader;
        private XRTableCell txtF14001001;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCell26;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCell29;
        private XRTableCell xrTableCell39;
        private XRTableCell xrTableCell32;
        private ReportFooterBand ReportFooter;
        private XRTableCell xrTableCell63;
        private XRTableCell xrTableCell61;
        private XRTableCell xrTableCell62;
        private XRTableCell xrTableCell65;
        private XRTableCell xrTableCell64;
        private XRTableCell xrTableCell68;
        private XRTableCell xrTableCell69;
        private XRTableCell xrTableCell107;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell7;
        private XRTableCell xrTableCell8;
        private XRTableCell xrTableCell9;
        private XRTableCell xrTableCell10;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCell12;
        private XRTableCell xrTableCell13;
        private XRTableCell xrTableCell15;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCell30;
        private XRTable xrTable2;
        private XRTableRow xrTableRow6;
        private XRTableCell txtF14001005;
        private XRTableCell txtF14001006;
        private XRTableCell txtF14001007;
        private XRTableCell txtF14001008;
        private XRTableCell txtF14001009;
        private XRTableCell txtF14001010;
        private XRTableCell txtF14001011;
        private XRTableCell txtF14001012;
        private XRTableCell txtF14001013;
        private XRTableCell txtF14001014;
        private XRTableCell txtF14001015;
        private XRTableCell txtF14001016;
        private XRTableCell txtF14001017;
        private XRTableCell txtF14001018;
        private XRTableCell txtF14001019;
        private XRTableCell txtF14001020;
        private XRTableCell txtF14001021;
        private XRTableCell txtF14001022;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCell16;
        private XRTable xrTable3;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell18;
        private XRTableCell zyF14001006;
        private XRTableCell sumF14001008;
        private XRTableCell sumF14001009;
        private XRTableCell sumF14001010;
        private XRTableCell sumF14001011;
        private XRTableCell sumF14001012;
        private XRTableCell sumF14001013;
        private XRTableCell jlF14001014;
        private XRTableCell sumF14001015;
        private XRTableCell sumF14001016;
        private XRTableCell dwsumF14001017;
        private XRTableCell sumF14001018;
        private XRTableCell sumF14001019;
        private XRTableCell sumF14001020;
        private XRTableCell sumF14001022;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell31;
        private XRTableCell lblPeriod;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell33;
        private XRTableCell xrTableCell36;
        private XRTableCell xrTableCell38;
        private XRTableCell xrTableCell53;
        private XRTableCell xrTableCell54;
        private XRTableCell xrTableCell56;
        private XRTableCell xrTableCell57;
        private XRTableCell xrTableCell58;
        private XRTableCell xrTableCell84;
        private XRTableCell xrTableCell85;
        private XRTableCell xrTableCell87;
        private XRTableCell xrTableCell88;
        private XRTableCell xrTableCell89;
        private XRTableCell xrTableCell90;
        private XRTableCell xrTableCell91;
        private XRTableCell xrTableCell92;
        private XRTableCell xrTableCell109;
        private XRTable xrTable4;
        private XRTableRow xrTableRow41;
        private XRTableCell xrTableCell190;
        private XRTableCell xrTableCell191;
        private XRTableRow xrTableRow42;
        private XRTableCell xrTableCell193;
        private XRTableCell xrTableCell194;
        private XRTableCell xrTableCell196;
        private XRTableCell xrTableCell212;
        private XRTableCell xrTableCell197;
        private XRTableRow xrTableRow43;
        private XRTableCell xrTableCell195;
        private XRTableCell xrTableCell192;
        private XRTableCell xrTableCell198;
        private XRTableCell xrTableCell213;
        private XRTableCell xrTableCell199;
        private XRTableRow xrTableRow45;
        private XRTableCell xrTableCell201;
        private XRTableCell xrTableCell204;
        private XRTableCell xrTableCell206;
        private XRTableCell xrTableCell216;
        private XRTableCell xrTableCell215;
        private XRTableCell xrTableCell214;
        private XRTableCell xrTableCell207;
        private XRTableRow xrTableRow44;
        private XRTableCell xrTableCell205;
        private XRTableCell xrTableCell200;
        private XRTableCell xrTableCell203;
        private XRTableRow xrTableRow46;
        private XRTableCell xrTableCell209;
        private XRTableCell xrTableCell208;
        private XRTableCell xrTableCell217;
        private XRTableCell xrTableCell210;
        private XRTableCell xrTableCell202;
        private XRTableCell xrTableCell211;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell34;
        private XRTableCell sumF14001007;
        private XRTableCell sumF14001021;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell37;
        private XRTableCell xrTableCell40;
        private XRTableCell xrTableCell41;
        private XRTableCell xrTableCell42;
        private XRTableCell xrTableCell43;
        private XRTableCell xrTableCell44;
        private XRTableCell xrTableCell45;
        private GroupHeaderBand GroupHeader1;
        private GroupFooterBand GroupFooter1;
        /// <summary>
        /// Container released in Dispose. While it stays null, Dispose skips it and only the base
        /// cleanup runs.
        /// </summary>
        private IContainer components = null;

        public ZYSReport(DataTable dt)
        {
            // Runs before any label assignment below. Those assignments dereference the label
            // fields, and an unset field would throw NullReferenceException there.
            this.InitializeComponent();
            // A null dt throws NullReferenceException here, before anything else happens. Copy
            // duplicates schema and rows, including TableName, into an independent table.
            this._dt =dt.Copy();
            // Both helper calls receive the copy and a column name rather than dt, so any
            // rewriting they do stays out of the caller's table.
            MulTax.UpdateZSPMNameFromCode(TaxName.ZYS, this._dt, "F14001005");
            MulTax.UpdateJLDWNameFromCode(this._dt, "F14001014");
            GetTBRQ tbrq = new GetTBRQ();
            // Reads cYear and cPeriod from the first row of the original dt, while the period line
            // below reads the copy. An empty table throws IndexOutOfRangeException at Rows[0]. A
            // missing column throws ArgumentException. A DBNull value arrives as an empty string
            // through ToString.
            tbrq.GetRQ(this._dt.TableName, dt.Rows[0]["cYear"].ToString(), dt.Rows[0]["cPeriod"].ToString());
            // These three labels take the strings GetRQ left on the tbrq instance, so the GetRQ
            // call must come before these reads.
            this.lblYear.Text = tbrq.Year;
            this.lblMonth.Text = tbrq.Month;
            this.lblDay.Text = tbrq.Day;
            // Only the first row's F14001003 and F14001004 feed the period cell. A table with
            // several rows still shows a single period, taken from row zero.
            this.lblPeriod.Text = MulTax.ConnectTwoDate(this._dt.Rows[0]["F14001003"].ToString(), this._dt.Rows[0]["F14001004"].ToString());
            // Runs after the labels are set and receives the report's whole band collection
            // together with the copy.
            MulTax.SetPrintDate(base.Bands, this._dt);
            // The copy is bound only after all the preparation above. DataMember uses the copy's
            // own TableName, which Copy carried over from dt, so the member name matches the bound
            // table.
            base.DataSource = this._dt;
            base.DataMember = this._dt.TableName;
        }

        protected override void Dispose(bool disposing)
        {
            // disposing is false on the finalizer path, where managed objects must not be touched.
            // The container is therefore released only on an explicit Dispose, and only when it
            // was created.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // Called on both paths, so the base report's cleanup runs whether or not the container
            // existed.
            base.Dispose(disposing);
        }
    }
}
