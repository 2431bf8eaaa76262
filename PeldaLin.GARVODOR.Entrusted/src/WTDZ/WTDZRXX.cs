/*
 * Builds a one-page printable registration sheet for a single GARVODOR_WTDZ_BDZRXXDJ record. The
 * constructor first lays out a title label in the report header and a five-row table of label and
 * value cells in the page header. It then fetches the record by ID and copies its columns into the
 * value cells. If no record is found, every value cell is left blank.
 */
namespace PeldaLin.GARVODOR.WTDZ
{
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Data;
    using System.Drawing;

    /// <summary>
    /// One-page sheet for a single GARVODOR_WTDZ_BDZRXXDJ record.
    /// </summary>
    public class WTDZRXX : XtraReport
    {
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabel1;
        private XRTable xrTable1;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCell2;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell5;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCell7;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCell11;
        private XRTableCell djlxCell;
        private XRTableCell nsrsbhCell;
        private XRTableCell zjlxCell;
        private XRTableCell zjhmCell;
        private XRTableCell nsrmcCell;
        private XRTableCell lxdhCell;
        private XRTableCell nsrdzCell;
        private XRTableCell scjxCell;
        private XRTableCell sshyCell;


        //单个打印
        public WTDZRXX(string ID)
        {
            // This must run before loadInfo, because loadInfo writes into cells that are created
            // here.
            InitializeComponent();
               
            loadInfo(ID);
        }

        /// <summary>
        /// 加载信息
        /// </summary>
        /// <param name="ID"></param>
        private void loadInfo(string ID)
        {
            // A null ID is treated as an empty string, and single quotes are doubled so the value
            // stays inside the SQL literal.
            DataSet ds = DBHandle.Query("select * from GARVODOR_WTDZ_BDZRXXDJ where ID='" + (ID ?? "").Replace("'", "''") + "'");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                DataTable tb = ds.Tables[0];
                // Only the first row is read. An empty NSRSBH (DBNull also converts to "") gives
                // "个人"; any other value gives "单位".
                djlxCell.Text = tb.Rows[0]["NSRSBH"].ToString() == "" ? "个人" : "单位";
                nsrsbhCell.Text = tb.Rows[0]["NSRSBH"].ToString();

                zjlxCell.Text =tb.Rows[0]["ZJLX"].ToString();
                zjhmCell.Text=tb.Rows[0]["ZJHM"].ToString();
                nsrmcCell.Text=tb.Rows[0]["NSRMC"].ToString();
                lxdhCell.Text=tb.Rows[0]["LXDH"].ToString();
                nsrdzCell.Text=tb.Rows[0]["NSRDZ"].ToString();
                scjxCell.Text=tb.Rows[0]["SCJX"].ToString();
                sshyCell.Text=tb.Rows[0]["SSHY"].ToString();

            }
            else
            {
                // Clears the designer placeholder texts such as "djlxCell" so they never print
                // when no record matches.
                djlxCell.Text ="";
                nsrsbhCell.Text ="";

                zjlxCell.Text="";
                zjhmCell.Text="";
                nsrmcCell.Text="";
                lxdhCell.Text="";
                nsrdzCell.Text="";
                scjxCell.Text="";
                sshyCell.Text="";
            }
        }


        /// <summary>
        /// Each row is 650 wide and 25 high, so the five rows give the table its height of 125.
        /// Cell widths add up to the row width: 92+125+108+325, 92+558, and 92+208+133+217.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportHeader = new ReportHeaderBand();
            this.xrLabel1= new XRLabel();
            this.PageHeader = new PageHeaderBand();
            this.xrTable1 = new XRTable();
            this.xrTableRow1 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.djlxCell= new XRTableCell();
            this.xrTableCell2 = new XRTableCell();
            this.nsrsbhCell= new XRTableCell();
            this.xrTableRow2 = new XRTableRow();
            this.xrTableCell3 = new XRTableCell();
            this.zjlxCell= new XRTableCell();
            this.xrTableCell5 = new XRTableCell();
            this.zjhmCell= new XRTableCell();
            this.xrTableRow3 = new XRTableRow();
            this.xrTableCell4 = new XRTableCell();
            this.nsrmcCell= new XRTableCell();
            this.xrTableCell7 = new XRTableCell();
            this.lxdhCell= new XRTableCell();
            this.xrTableRow4 = new XRTableRow();
            this.xrTableCell8 = new XRTableCell();
            this.nsrdzCell= new XRTableCell();
            this.xrTableRow5 = new XRTableRow();
            this.xrTableCell6 = new XRTableCell();
            this.scjxCell= new XRTableCell();
            this.xrTableCell11 = new XRTableCell();
            this.sshyCell= new XRTableCell();

            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new XRControl[] {this.xrLabel1});
            this.ReportHeader.Height = 25;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new Font("宋体", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.xrLabel1.Location = new Point(0, 0);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.ParentStyleUsing.UseBorders = false;
            this.xrLabel1.ParentStyleUsing.UseFont = false;
            this.xrLabel1.Size = new Size(650, 25);
            this.xrLabel1.Text = "被代征人信息登记表";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleCenter;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new XRControl[] {this.xrTable1});
            this.PageHeader.Height = 584;
            this.PageHeader.Name = "PageHeader";
            // 
            // xrTable1
            // 
            this.xrTable1.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top;
            this.xrTable1.Font = new Font("宋体", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.xrTable1.Location = new Point(0, 0);
            this.xrTable1.Name = "xrTable1";
            this.xrTable1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrTable1.ParentStyleUsing.UseBorders = false;
            this.xrTable1.ParentStyleUsing.UseBorderWidth = false;
            this.xrTable1.ParentStyleUsing.UseFont = false;
            this.xrTable1.Rows.AddRange(new XRTableRow[] {this.xrTableRow1, this.xrTableRow2, this.xrTableRow3, this.xrTableRow4, this.xrTableRow5});
            this.xrTable1.Size = new Size(650, 125);
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new XRTableCell[] {this.xrTableCell1, this.djlxCell, this.xrTableCell2, this.nsrsbhCell});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Size = new Size(650, 25);
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Location = new Point(0, 0);
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrTableCell1.Size = new Size(92, 25);
            this.xrTableCell1.Text = "登记类型";
            // 
            // djlxCell
            // 
            this.djlxCell.Location = new Point(92, 0);
            this.djlxCell.Name = "djlxCell";
            this.djlxCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.djlxCell.Size = new Size(125, 25);
            this.djlxCell.Text = "djlxCell";
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Location = new Point(217, 0);
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrTableCell2.Size = new Size(108, 25);
            this.xrTableCell2.Text = "纳税人识别号";
            // 
            // nsrsbhCell
            // 
            this.nsrsbhCell.Location = new Point(325, 0);
            this.nsrsbhCell.Name = "nsrsbhCell";
            this.nsrsbhCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.nsrsbhCell.Size = new Size(325, 25);
            this.nsrsbhCell.Text = "nsrsbhCell";
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new XRTableCell[] {this.xrTableCell3, this.zjlxCell, this.xrTableCell5, this.zjhmCell});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Size = new Size(650, 25);
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Location = new Point(0, 0);
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrTableCell3.Size = new Size(92, 25);
            this.xrTableCell3.Text = "证件类型";
            // 
            // zjlxCell
            // 
            this.zjlxCell.Location = new Point(92, 0);
            this.zjlxCell.Name = "zjlxCell";
            this.zjlxCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.zjlxCell.Size = new Size(125, 25);
            this.zjlxCell.Text = "zjlxCell";
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Location = new Point(217, 0);
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrTableCell5.Size = new Size(108, 25);
            this.xrTableCell5.Text = "证件号码";
            // 
            // zjhmCell
            // 
            this.zjhmCell.Location = new Point(325, 0);
            this.zjhmCell.Name = "zjhmCell";
            this.zjhmCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.zjhmCell.Size = new Size(325, 25);
            this.zjhmCell.Text = "zjhmCell";
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new XRTableCell[] {this.xrTableCell4, this.nsrmcCell, this.xrTableCell7, this.lxdhCell});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Size = new Size(650, 25);
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Location = new Point(0, 0);
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrTableCell4.Size = new Size(92, 25);
            this.xrTableCell4.Text = "纳税人名称";
            // 
            // nsrmcCell
            // 
            this.nsrmcCell.Location = new Point(92, 0);
            this.nsrmcCell.Name = "nsrmcCell";
            this.nsrmcCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.nsrmcCell.Size = new Size(125, 25);
            this.nsrmcCell.Text = "nsrmcCell";
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Location = new Point(217, 0);
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrTableCell7.Size = new Size(108, 25);
            this.xrTableCell7.Text = "联系电话";
            // 
            // lxdhCell
            // 
            this.lxdhCell.Location = new Point(325, 0);
            this.lxdhCell.Name = "lxdhCell";
            this.lxdhCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.lxdhCell.Size = new Size(325, 25);
            this.lxdhCell.Text = "lxdhCell";
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new XRTableCell[] {this.xrTableCell8, this.nsrdzCell});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Size = new Size(650, 25);
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Location = new Point(0, 0);
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrTableCell8.Size = new Size(92, 25);
            this.xrTableCell8.Text = "纳税人地址";
            // 
            // nsrdzCell
            // 
            this.nsrdzCell.Location = new Point(92, 0);
            this.nsrdzCell.Name = "nsrdzCell";
            this.nsrdzCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.nsrdzCell.Size = new Size(558, 25);
            this.nsrdzCell.Text = "nsrdzCell";
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new XRTableCell[] {this.xrTableCell6, this.scjxCell, this.xrTableCell11, this.sshyCell});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Size = new Size(650, 25);
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Location = new Point(0, 0);
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrTableCell6.Size = new Size(92, 25);
            this.xrTableCell6.Text = "所处街乡";
            // 
            // scjxCell
            // 
            this.scjxCell.Location = new Point(92, 0);
            this.scjxCell.Name = "scjxCell";
            this.scjxCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.scjxCell.Size = new Size(208, 25);
            this.scjxCell.Text = "scjxCell";
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Location = new Point(300, 0);
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.xrTableCell11.Size = new Size(133, 25);
            this.xrTableCell11.Text = "所属行业";
            // 
            // sshyCell
            // 
            this.sshyCell.Location = new Point(433, 0);
            this.sshyCell.Name = "sshyCell";
            this.sshyCell.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 4, 0, 100F);
            this.sshyCell.Size = new Size(217, 25);
            this.sshyCell.Text = "sshyCell";
            // 
            // WTDZRXX
            // 
            this.Bands.AddRange(new Band[] {this.ReportHeader, this.PageHeader});
            this.Borders = BorderSide.Bottom | BorderSide.Left | BorderSide.Right | BorderSide.Top;
               
            ((System.ComponentModel.ISupportInitialize)(this.xrTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
