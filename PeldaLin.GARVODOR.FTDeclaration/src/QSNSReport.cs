/*
 * Declares a DevExpress XtraReport subclass whose instances hold two DataTable references and a
 * tree of report controls: a report header band, a group header band and a detail band, plus
 * labels and several tables built from rows and cells. The class is partial, so the private fields
 * declared here belong to the one class and can be used from any of its parts. Dispose releases
 * the components container on explicit disposal and then hands off to the XtraReport base, which
 * frees the report's own resources.
 */
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using System.Data;
using PubDBClass;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 纳税报告单打印类
    /// </summary>
    public partial class QSNSReport : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// _dt0 and _dt1 are private per-instance DataTable references that start as null, so any
        /// code that reads rows from them must assign them first or check for null.
        /// </summary>
        private System.Data.DataTable _dt0;
        private System.Data.DataTable _dt1;
        #region 代码复制

        /// <summary>
        /// 清理资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only for an explicit Dispose call. When it is false, as in
            // finalization, the components container is left alone, because managed objects it
            // references may already have been finalized. The null check covers the case where
            // components holds no container.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call runs last and in both cases, so XtraReport performs its own cleanup
            // after the container is released. Leaving it out would skip the base report's
            // disposal entirely.
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// A DetailBand is the band XtraReport repeats once for each record of the bound data
        /// source. Controls placed in it print for every row, unlike the header bands declared
        /// further down.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        /// <summary>
        /// xrLabel1, xrLabel9 and the later xrLabel2 are single-text controls, separate from the
        /// table cells. Their text is set on the label itself, not through any table row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        /// <summary>
        /// A GroupHeaderBand prints at the start of each group of records, before that group's
        /// detail rows.
        /// </summary>
        private DevExpress.XtraReports.UI.GroupHeaderBand GroupHeader1;
        /// <summary>
        /// Each table nests as XRTable, then XRTableRow, then XRTableCell. A cell sits in one row
        /// and a row in one table, and the cells of a row share its height while dividing its width
        /// among themselves.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTable1;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTable xrTable2;
        /// <summary>
        /// Declaration order sets no layout. A field only holds a reference, and a row's table and
        /// position come from the collection it is added to, so xrTableRow5 following xrTableRow4
        /// here says nothing about where either prints.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTable xrTable3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        /// <summary>
        /// Cells with a txt prefix, such as txtYNSRMC, carry descriptive names, while the rest keep
        /// the numbered xrTableCellN pattern. Both kinds are ordinary private fields, so either can
        /// be written from inside the class.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell txtYNSRMC;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTable xrTable6;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        /// <summary>
        /// txtYNSRSBH and the later txtNSRSBH are two separate cell objects. Writing one has no
        /// effect on the other, even though their names differ only by a leading Y, and the same
        /// holds for the txtYLXR/txtLXR and txtYLXDH/txtLXDH pairs.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell txtYNSRSBH;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell txtYLXR;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTableCell txtYLXDH;
        private DevExpress.XtraReports.UI.XRTable xrTable7;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell txtNSRMC;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell txtNSRSBH;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow12;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell txtLXR;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell27;
        private DevExpress.XtraReports.UI.XRTableCell txtLXDH;
        private DevExpress.XtraReports.UI.XRTable xrTable8;
        /// <summary>
        /// The row fields near xrTable8 are declared as 13, 16, 15, 14. The number in a control
        /// name is a counter, not a position, so a row's place should be found through its table's
        /// rows collection rather than its suffix.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell31;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell36;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell34;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow14;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell32;
        private DevExpress.XtraReports.UI.XRTable xrTable9;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell37;
        private DevExpress.XtraReports.UI.XRTableCell txtFWZLWZ;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell40;
        private DevExpress.XtraReports.UI.XRTableCell txtFDCDATH;
        private DevExpress.XtraReports.UI.XRTable xrTable10;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow18;
        /// <summary>
        /// txtZSPM_MC here and txt2ZSPM_MC further down are distinct cells. A value meant to appear
        /// in both must be assigned to each one separately.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell txtZSPM_MC;
        private DevExpress.XtraReports.UI.XRTableCell txtQDRQ;
        private DevExpress.XtraReports.UI.XRTableCell txtLXWH;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell47;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell49;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell51;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell48;
        private DevExpress.XtraReports.UI.XRTableCell txtCJJG;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell50;
        private DevExpress.XtraReports.UI.XRTableCell txtJYMJ;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell52;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell46;
        private DevExpress.XtraReports.UI.XRTable xrTable11;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow20;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell59;
        private DevExpress.XtraReports.UI.XRTableCell txtTDLB_MC;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell61;
        private DevExpress.XtraReports.UI.XRTableCell txtTDSYQZSH;
        private DevExpress.XtraReports.UI.XRTableCell txtTDSYQLX_MC;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow22;
        private DevExpress.XtraReports.UI.XRTableCell txtTDSYQNS;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell60;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell62;
        /// <summary>
        /// txtYTDJZ and txtXTDPGJZ, like the later txtFCYZ and txtXFCPGJZ, are XRTableCell fields
        /// and not numbers. Whatever they show lives as cell text, so arithmetic on those values
        /// needs them taken from their source data or parsed back from the text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell txtYTDJZ;
        private DevExpress.XtraReports.UI.XRTableCell txtXTDPGJZ;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell63;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell64;
        private DevExpress.XtraReports.UI.XRTable xrTable12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow23;
        private DevExpress.XtraReports.UI.XRTableCell txtFWLX_MC;
        private DevExpress.XtraReports.UI.XRTableCell txtFCZH;
        private DevExpress.XtraReports.UI.XRTableCell txtFWJZJG_MC;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow25;
        private DevExpress.XtraReports.UI.XRTableCell txtFWZCS;
        private DevExpress.XtraReports.UI.XRTableCell txtSZCS;
        private DevExpress.XtraReports.UI.XRTableCell txtJCSJ;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow24;
        private DevExpress.XtraReports.UI.XRTableCell txtFWJZMJ;
        private DevExpress.XtraReports.UI.XRTableCell txtFCYZ;
        private DevExpress.XtraReports.UI.XRTableCell txtXFCPGJZ;
        /// <summary>
        /// The nine cells xrTableCell97 through xrTableCell105 are declared together with no row
        /// field between them. Their row and column cannot be read from this list and must be taken
        /// from the rows' cell collections.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell97;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell100;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell103;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell98;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell101;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell104;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell99;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell102;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell105;
        private DevExpress.XtraReports.UI.XRTable xrTable13;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow26;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell106;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell107;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell108;
        private DevExpress.XtraReports.UI.XRTable xrTable14;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow27;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell109;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow28;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell110;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell112;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow29;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell113;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell118;
        private DevExpress.XtraReports.UI.XRTableCell txtZGSWJG_MC;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell115;
        private DevExpress.XtraReports.UI.XRTableCell txtJYPJJG;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell117;
        private DevExpress.XtraReports.UI.XRTableCell txtHDJSJG;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell24;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell75;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell txt2ZSPM_MC;
        /// <summary>
        /// sumSL has type XRTableCell like its neighbours. Whatever figure it prints is held in the
        /// cell's text or binding, so the field's type gives no numeric value to read back.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell sumSL;
        private DevExpress.XtraReports.UI.XRTableCell txtYNSE;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell76;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell78;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell82;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell80;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell77;
        private DevExpress.XtraReports.UI.XRTableCell txtJSYJ;
        private DevExpress.XtraReports.UI.XRTableCell txtJZSE;
        private DevExpress.XtraReports.UI.XRTableCell txtJMSE;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow21;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell86;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell84;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell85;
        private DevExpress.XtraReports.UI.XRTable xrTable4;
        /// <summary>
        /// xrTable4 lists its row fields as 30, 32, 31, and xrTable5 below lists 33, 36, 35, 34. As
        /// with the other tables, the suffixes do not match top-to-bottom order.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow30;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell87;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell89;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow32;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell93;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow31;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell90;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell91;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell92;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell95;
        private DevExpress.XtraReports.UI.XRTable xrTable5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow33;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell88;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow36;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell123;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell124;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow35;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell121;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell122;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow34;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell94;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell120;
        /// <summary>
        /// xrLabel2 is a standalone label like xrLabel1 and xrLabel9. Its band is fixed by the
        /// controls collection it is added to, not by where the field is declared.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// A ReportHeaderBand prints once, at the start of the report. GroupHeader1 repeats once
        /// per group and Detail repeats once per record.
        /// </summary>
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
    }
}
