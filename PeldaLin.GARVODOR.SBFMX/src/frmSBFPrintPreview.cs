/*
 * Renders a social insurance detail table as fixed-size pages. Each page has a title for table 1,
 * 2 or 3, two lines of header fields from the main record, a grid of up to 25 numbered rows, and a
 * footer. The constructor draws every page into a bitmap and stacks the bitmaps in a scrolling
 * panel. Printing calls the same DrawPage for each printed page, using a counter that BeginPrint
 * resets. tableNum selects the title, data columns and captions from three parallel arrays whose
 * index 0 is an empty entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 社保费明细打印预览：表头取自主表（GARVODOR_SBFMX_ZB 的一行），明细为表一、表二或表三的行；
    /// 页面画在图片上供预览，“打印”按同样的页面送打印机。
    /// </summary>
    public class frmSBFPrintPreview : Form
    {
        /// <summary>
        /// Indexed by tableNum, which must be 1, 2 or 3 to get a title and columns.
        /// </summary>
        private static readonly string[] titles = { "", "社会保险费明细表（表一：已参保已扣缴人员）", "社会保险费明细表（表二：已参保未扣缴人员）", "社会保险费明细表（表三：不应参保人员）" };
        /// <summary>
        /// Each row here matches, position by position, the same row of captions; a column missing
        /// from the data table prints blank.
        /// </summary>
        private static readonly string[][] columns = {
            new string[0],
            new string[] { "XM", "SFZHM", "ZGBH", "SSSQ", "SYSJGZ", "YLBXF", "SYBXF" },
            new string[] { "XM", "SFZHM", "ZGBH", "SYSJGZ", "WKJYY" },
            new string[] { "XM", "SFZHM", "SYSJGZ", "BYCBYY" } };
        private static readonly string[][] captions = {
            new string[0],
            new string[] { "姓名", "身份证号", "职工编号", "保费所属时期", "上月实际工资", "养老保险费(8%)", "失业保险费(1%)" },
            new string[] { "姓名", "身份证号码", "职工编号", "上月实际工资", "未扣缴原因" },
            new string[] { "姓名", "身份证号码", "上月实际工资", "不参保原因" } };
        /// <summary>
        /// Sizes are pixels read as hundredths of an inch, so a page is 11 by 8.5 inches in
        /// landscape.
        /// </summary>
        private const int PageWidth = 1100, PageHeight = 850, Margin = 50, RowHeight = 24, RowsPerPage = 25;

        private readonly int tableNum;
        private readonly DataRow header;
        private readonly DataTable rows;
        private readonly PrintDocument document = new PrintDocument();
        private readonly FlowLayoutPanel pnlPages = new FlowLayoutPanel();
        /// <summary>
        /// Index of the next page to print; BeginPrint resets it so that a second print starts
        /// again at page 0.
        /// </summary>
        private int printing;

        public frmSBFPrintPreview(int tableNum, DataTable zb, DataTable rows)
        {
            this.tableNum = tableNum;
            // An empty main table leaves header null, and Header then returns empty text for every
            // field.
            this.header = zb.Rows.Count > 0 ? zb.Rows[0] : null;
            this.rows = rows;
            Text = "打印预览";
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(1000, 700);
            ToolStrip bar = new ToolStrip();
            bar.Items.Add("打印", null, new EventHandler(btnPrint_Click));
            bar.Items.Add("关闭", null, delegate { Close(); });
            pnlPages.Dock = DockStyle.Fill;
            pnlPages.AutoScroll = true;
            pnlPages.FlowDirection = FlowDirection.TopDown;
            pnlPages.WrapContents = false;
            pnlPages.BackColor = SystemColors.AppWorkspace;
            Controls.Add(pnlPages);
            Controls.Add(bar);
            document.DocumentName = titles[tableNum];
            document.DefaultPageSettings.Landscape = true;
            document.BeginPrint += delegate { printing = 0; };
            document.PrintPage += new PrintPageEventHandler(document_PrintPage);
            // Pages draws fresh bitmaps on every read; it is read once here, and each image is
            // handed to its picture box.
            foreach (Image page in Pages)
            {
                pnlPages.Controls.Add(new PictureBox { Image = page, Size = page.Size, BorderStyle = BorderStyle.FixedSingle, Margin = new Padding(10) });
            }
        }

        public int PageCount
        {
            // Ceiling division with a minimum of one page: 0 rows gives 1 page, 25 rows give 1,
            // and 26 rows give 2.
            get { return Math.Max(1, (rows.Rows.Count + RowsPerPage - 1) / RowsPerPage); }
        }

        /// <summary>
        /// 每页一张图，1 像素为 1/100 英寸
        /// </summary>
        public Image[] Pages
        {
            get
            {
                List<Image> pages = new List<Image>();
                for (int i = 0; i < PageCount; i++)
                {
                    Bitmap b = new Bitmap(PageWidth, PageHeight);
                    using (Graphics g = Graphics.FromImage(b))
                    {
                        g.Clear(Color.White);
                        DrawPage(g, i);
                    }
                    pages.Add(b);
                }
                return pages.ToArray();
            }
        }

        private string Header(string column)
        {
            // Gives empty text when there is no main record or it lacks the column, so an absent
            // field prints blank.
            return header == null || !header.Table.Columns.Contains(column) ? string.Empty : header[column].ToString();
        }

        private void DrawPage(Graphics g, int page)
        {
            using (Font titleFont = new Font(FontFamily.GenericSansSerif, 16, FontStyle.Bold))
            using (Font font = new Font(FontFamily.GenericSansSerif, 9))
            {
                int width = PageWidth - 2 * Margin, y = Margin;
                StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
                g.DrawString(titles[tableNum], titleFont, Brushes.Black, new RectangleF(Margin, y, width, 35), center);
                y += 45;
                // An empty value, whether from a missing column or DBNull, prints blank; otherwise
                // the value is converted and shown as year and month.
                string sssq = Header("SSSQ_Q") == string.Empty ? string.Empty : Convert.ToDateTime(header["SSSQ_Q"]).ToString("yyyy-MM");
                g.DrawString("纳税人识别号：" + Header("NSRSBH") + "    单位名称：" + Header("SBDWMC") + "    单位编码(社保)：" + Header("SBDWBM") + "    所属时期：" + sssq, font, Brushes.Black, Margin, y);
                y += 20;
                g.DrawString("职工总数：" + Header("ZGZS") + "    已扣缴人数：" + Header("YCB_YKJRS") + "    未扣缴人数：" + Header("YCB_WKJRS") + "    不应参保人数：" + Header("BYCBRS") + "    金额合计：" + Header("JEHJ"), font, Brushes.Black, Margin, y);
                y += 28;
                string[] cols = columns[tableNum];
                // The 50-pixel number column is taken off the 1000-pixel usable width and the rest
                // is split evenly; table 1 has 7 columns, so each cell is 950 / 7 ≈ 135.7 pixels.
                float cell = (float)(width - 50) / cols.Length;
                DrawRow(g, font, y, "序号", captions[tableNum], cell);
                y += RowHeight;
                // Page p shows rows p*25 up to 25 rows or the end of the table; page index 1 shows
                // rows 25 to 49, numbered 26 to 50.
                for (int i = page * RowsPerPage; i < rows.Rows.Count && i < (page + 1) * RowsPerPage; i++)
                {
                    string[] values = new string[cols.Length];
                    for (int j = 0; j < cols.Length; j++)
                    {
                        object v = rows.Columns.Contains(cols[j]) ? rows.Rows[i][cols[j]] : null;
                        // DateTime values print as year and month; Convert.ToString turns null and
                        // DBNull into empty text.
                        values[j] = v is DateTime ? ((DateTime)v).ToString("yyyy-MM") : Convert.ToString(v);
                    }
                    DrawRow(g, font, y, (i + 1).ToString(), values, cell);
                    y += RowHeight;
                }
                // The footer sits at a fixed distance from the bottom edge, however many rows the
                // page holds.
                g.DrawString("联系人：" + Header("LXR") + "    联系电话：" + Header("LXRDH") + "    录入日期：" + (Header("SBLRRQ") == string.Empty ? string.Empty : Convert.ToDateTime(header["SBLRRQ"]).ToString("yyyy-MM-dd")) + "    第 " + (page + 1) + " 页 / 共 " + PageCount + " 页", font, Brushes.Black, Margin, PageHeight - Margin - 15);
            }
        }

        private void DrawRow(Graphics g, Font font, int y, string no, string[] values, float cell)
        {
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            g.DrawRectangle(Pens.Black, Margin, y, 50, RowHeight);
            g.DrawString(no, font, Brushes.Black, new RectangleF(Margin, y, 50, RowHeight), center);
            for (int j = 0; j < values.Length; j++)
            {
                RectangleF r = new RectangleF(Margin + 50 + j * cell, y, cell, RowHeight);
                g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
                g.DrawString(values[j], font, Brushes.Black, r, center);
            }
        }

        private void document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The Display unit makes one unit a hundredth of an inch on the printer, which matches
            // the bitmap sizes, so the printout matches the preview.
            e.Graphics.PageUnit = GraphicsUnit.Display;
            DrawPage(e.Graphics, printing++);
            // Each call prints the page at the counter and advances it; HasMorePages stays true
            // until all PageCount pages have been drawn.
            e.HasMorePages = printing < PageCount;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDialog dialog = new PrintDialog();
            dialog.Document = document;
            if (dialog.ShowDialog(this) == DialogResult.OK)
            {
                document.Print();
            }
        }
    }
}
