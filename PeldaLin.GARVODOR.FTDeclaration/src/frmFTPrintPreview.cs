/*
 * Prints a table as a grid of equal-width cells. Each constructor fills the caption, field and row
 * lists, and Init connects a landscape PrintDocument to the preview control. PrintPage draws the
 * title, a header row and as many data rows as fit, and keeps its place in printed across pages.
 * BeginPrint resets that counter, so every preview or print run starts from the first row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PeldaLin.GARVODOR.PTFrameWork;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    /// <summary>
    /// 申报明细打印预览：按表格的可见列与行分页打印
    /// </summary>
    public class frmFTPrintPreview : Form
    {
        private readonly PrintPreviewControl preview = new PrintPreviewControl();
        private readonly PrintDocument document = new PrintDocument();
        private readonly List<string> captions = new List<string>();
        private readonly List<string> fields = new List<string>();
        private readonly List<DataRow> rows = new List<DataRow>();
        private string title = "";
        /// <summary>
        /// Index of the next row to draw. It persists between the PrintPage calls of one run.
        /// </summary>
        private int printed;

        /// <summary>多页签明细的合计数据</summary>
        public frmFTPrintPreview(DataSet dsTotal, TableName tn)
        {
            title = new FTableInfo(tn).GetTableFullName();
            DataTable dt = dsTotal.Tables[0];
            // Every column of the totals table is printed, with its caption as the header.
            foreach (DataColumn dc in dt.Columns) { captions.Add(dc.Caption); fields.Add(dc.ColumnName); }
            foreach (DataRow dr in dt.Rows) rows.Add(dr);
            Init();
        }

        /// <summary>明细表格的全部行</summary>
        public frmFTPrintPreview(FTableInfo ti, FTBaseGrid grid)
        {
            title = ti.GetTableFullName();
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in grid.grdvPTBase.Columns)
                if (gc.Visible) { captions.Add(gc.Caption); fields.Add(gc.FieldName); }
            foreach (DataRow dr in grid.GridDataSet.Tables[0].Rows)
                if (dr.RowState != DataRowState.Deleted) rows.Add(dr);
            Init();
        }

        /// <summary>明细表格的一行</summary>
        public frmFTPrintPreview(FTBaseGridBand grid, int rowHandle)
        {
            // This constructor leaves the title empty, so the page starts with a blank title line.
            foreach (DevExpress.XtraGrid.Columns.GridColumn gc in grid.grdvPTBase.Columns)
                if (gc.Visible) { captions.Add(gc.Caption); fields.Add(gc.FieldName); }
            DataRow dr = grid.grdvPTBase.GetDataRow(rowHandle);
            // A handle with no data row leaves the list empty, and the preview then shows only the
            // header row.
            if (dr != null) rows.Add(dr);
            Init();
        }

        private void Init()
        {
            Text = "打印预览";
            Size = new Size(900, 650);
            StartPosition = FormStartPosition.CenterParent;
            document.DefaultPageSettings.Landscape = true;
            // Resetting at the start of each run keeps a second preview or print from starting
            // past the last row.
            document.BeginPrint += delegate { printed = 0; };
            document.PrintPage += Document_PrintPage;
            preview.Dock = DockStyle.Fill;
            preview.Document = document;
            Controls.Add(preview);
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle m = e.MarginBounds;
            using (Font f = new Font(FontFamily.GenericSansSerif, 8), ft = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold))
            {
                float y = m.Top;
                g.DrawString(title, ft, Brushes.Black, m.Left, y);
                y += ft.GetHeight(g) + 6;
                // The margin width is split evenly among the fields. For example, 1000 units
                // across 4 fields gives 250 each. With no fields, one full-width slot is used and
                // no cells are drawn.
                float w = fields.Count == 0 ? m.Width : (float)m.Width / fields.Count, h = f.GetHeight(g) + 4;
                for (int c = 0; c < fields.Count; c++)
                    DrawCell(g, f, captions[c], m.Left + c * w, y, w, h);
                y += h;
                // A row is drawn only when its whole height fits above the bottom margin, and the
                // header is repeated on every page.
                while (printed < rows.Count && y + h <= m.Bottom)
                {
                    DataRow dr = rows[printed++];
                    for (int c = 0; c < fields.Count; c++)
                        DrawCell(g, f, dr.Table.Columns.Contains(fields[c]) ? Convert.ToString(dr[fields[c]]) : "", m.Left + c * w, y, w, h);
                    y += h;
                }
            }
            // More pages are requested while rows remain. For example, 45 rows with room for 20
            // per page print on three pages.
            e.HasMorePages = printed < rows.Count;
        }

        private static void DrawCell(Graphics g, Font f, string s, float x, float y, float w, float h)
        {
            g.DrawRectangle(Pens.Black, x, y, w, h);
            // The text is inset 2 units inside the border and kept within the cell rectangle.
            g.DrawString(s, f, Brushes.Black, new RectangleF(x + 2, y + 2, w - 4, h - 4));
        }
    }
}
