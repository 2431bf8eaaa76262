// Stand-in for DevExpress XtraReports (DevExpress is not served by any registry here): a report is a set of
// bands holding labels, tables, check boxes and hosted WinForms controls; CreateDocument lays the bands out
// over the data rows into pages, drawn through a PrintDocument (ShowPreview: PrintPreviewDialog; Print: printer).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// Imitates the DevExpress XtraReports classes: controls nest in bands, and bands belong to an
    /// XtraReport whose bindings read field values from its data source through ReportContext.
    /// CreateDocument splits the band pieces into pages once. PrintDocument events or PageImages
    /// then draw each page, with a new ReportContext for each band.
    /// </summary>
    public enum SummaryFunc { Avg, Count, Max, Min, Sum, RecordNumber, Percentage, DCount, DSum, DAvg, Median, Var, VarP, StdDev, StdDevP, Custom }
    public enum SummaryRunning { None, Group, Page, Report }

    public class StyleUsing
    {
        public bool UseFont { get; set; } = true;
        public bool UseBorders { get; set; } = true;
        public bool UseBackColor { get; set; } = true;
        public bool UseBorderWidth { get; set; } = true;
    }

    public class XRBinding
    {
        public XRBinding(string propertyName, object dataSource, string dataMember) : this(propertyName, dataSource, dataMember, "") { }
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString) { PropertyName = propertyName; DataSource = dataSource; DataMember = dataMember; FormatString = formatString; }
        public string PropertyName { get; private set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }
        public string FormatString { get; private set; }
    }

    public class XRBindingCollection : List<XRBinding>
    {
        public XRBinding this[string propertyName] { get { return Find(b => b.PropertyName == propertyName); } }
        public new void AddRange(IEnumerable<XRBinding> bindings) { base.AddRange(bindings); }
        public void Add(string propertyName, object dataSource, string dataMember) { Add(new XRBinding(propertyName, dataSource, dataMember)); }
        public void Add(string propertyName, object dataSource, string dataMember, string formatString) { Add(new XRBinding(propertyName, dataSource, dataMember, formatString)); }
    }

    public class XRSummary
    {
        public SummaryFunc Func { get; set; } = SummaryFunc.Sum;
        public SummaryRunning Running { get; set; }
        public bool IgnoreNullValues { get; set; }
        public string FormatString { get; set; } = "";
    }

    public class XRControlCollection : CollectionBase
    {
        private readonly XRControl owner;
        internal XRControlCollection(XRControl owner) { this.owner = owner; }
        public XRControl this[int index] { get { return (XRControl)List[index]; } }
        public XRControl this[string name] { get { return List.Cast<XRControl>().FirstOrDefault(c => c.Name == name); } }
        public int Add(XRControl c) { return List.Add(c); }
        public void AddRange(XRControl[] controls) { foreach (XRControl c in controls) List.Add(c); }
        public void Remove(XRControl c) { List.Remove(c); }
        public bool Contains(XRControl c) { return List.Contains(c); }
        public int IndexOf(XRControl c) { return List.IndexOf(c); }
        protected override void OnInsertComplete(int index, object value) { ((XRControl)value).Parent = owner; }
    }

    public class XRControl : Component
    {
        private Rectangle bounds;

        public XRControl() { Controls = new XRControlCollection(this); }

        public string Name { get; set; }
        public virtual string Text { get; set; } = "";
        public bool Visible { get; set; } = true;
        public Font Font { get; set; }
        public BorderSide Borders { get; set; }
        public float BorderWidth { get; set; } = 1;
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; } = TextAlignment.TopLeft;
        /// <summary>
        /// CanGrow and Multiline are never read in this stub, so a control keeps its set height
        /// however much text it holds. In DevExpress, CanGrow lets a control grow vertically to fit
        /// its content.
        /// </summary>
        public bool CanGrow { get; set; } = true;
        public bool Multiline { get; set; }
        /// <summary>
        /// These flags are never read in this stub. EffectiveFont falls back to the parent's font
        /// even when UseFont is false, and no other style is inherited at all. DevExpress takes a
        /// parent's style only where these flags allow it.
        /// </summary>
        public StyleUsing ParentStyleUsing { get; } = new StyleUsing();
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();
        public XRControlCollection Controls { get; private set; }
        internal XRControl Parent { get; set; }

        public Point Location { get { return bounds.Location; } set { bounds.Location = value; } }
        public virtual Size Size { get { return bounds.Size; } set { bounds.Size = value; } }
        public int Width { get { return Size.Width; } set { Size = new Size(value, Size.Height); } }
        public virtual int Height { get { return Size.Height; } set { Size = new Size(Size.Width, value); } }

        public event PrintEventHandler BeforePrint;

        /// <summary>Raises BeforePrint; false when a handler cancelled printing this control.</summary>
        internal bool RaiseBeforePrint()
        {
            PrintEventArgs e = new PrintEventArgs();
            BeforePrint?.Invoke(this, e);
            return !e.Cancel;
        }

        internal Font EffectiveFont { get { return Font ?? (Parent != null ? Parent.EffectiveFont : new Font("Times New Roman", 9.75f)); } }

        /// <summary>Draws the control at its place inside a band drawn at origin.</summary>
        internal virtual void Draw(Graphics g, Point origin, ReportContext ctx)
        {
            Rectangle r = new Rectangle(origin.X + Location.X, origin.Y + Location.Y, Width, Height);
            DrawBox(g, r, ctx);
            foreach (XRControl c in Controls) if (c.Visible && c.RaiseBeforePrint() && c.Visible) c.Draw(g, r.Location, ctx);
        }

        internal void DrawBox(Graphics g, Rectangle r, ReportContext ctx)
        {
            string text = ctx.TextOf(this);
            if (!string.IsNullOrEmpty(text)) DrawText(g, r, text);
            if (Borders == BorderSide.None) return;
            using (Pen p = new Pen(Color.Black, Math.Max(1, BorderWidth)))
            {
                if ((Borders & BorderSide.Left) != 0) g.DrawLine(p, r.Left, r.Top, r.Left, r.Bottom);
                if ((Borders & BorderSide.Top) != 0) g.DrawLine(p, r.Left, r.Top, r.Right, r.Top);
                if ((Borders & BorderSide.Right) != 0) g.DrawLine(p, r.Right, r.Top, r.Right, r.Bottom);
                if ((Borders & BorderSide.Bottom) != 0) g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Bottom);
            }
        }

        protected void DrawText(Graphics g, Rectangle r, string text)
        {
            RectangleF t = new RectangleF(r.X + Padding.Left, r.Y + Padding.Top, r.Width - Padding.Left - Padding.Right, r.Height - Padding.Top - Padding.Bottom);
            int a = (int)TextAlignment;
            using (StringFormat f = new StringFormat())
            {
                f.Alignment = (a & (2 | 32 | 512)) != 0 ? StringAlignment.Center : (a & (4 | 64 | 1024)) != 0 ? StringAlignment.Far : StringAlignment.Near;
                f.LineAlignment = a >= 256 ? StringAlignment.Far : a >= 16 ? StringAlignment.Center : StringAlignment.Near;
                g.DrawString(text, EffectiveFont, Brushes.Black, t, f);
            }
        }
    }

    public class XRLabel : XRControl
    {
        public XRSummary Summary { get; set; }
    }

    public class XRCheckBox : XRControl
    {
        public bool Checked { get; set; }

        internal override void Draw(Graphics g, Point origin, ReportContext ctx)
        {
            Rectangle r = new Rectangle(origin.X + Location.X, origin.Y + Location.Y, Width, Height);
            int s = Math.Min(12, r.Height);
            Rectangle box = new Rectangle(r.X + 1, r.Y + (r.Height - s) / 2, s, s);
            g.DrawRectangle(Pens.Black, box);
            object v = ctx.ValueOf(this, "Checked");
            bool on = v == null ? Checked : v is bool ? (bool)v : Convert.ToString(v) == "1" || string.Equals(Convert.ToString(v), "true", StringComparison.OrdinalIgnoreCase);
            if (on) { g.DrawLine(Pens.Black, box.Left + 2, box.Top + s / 2, box.Left + s / 2, box.Bottom - 2); g.DrawLine(Pens.Black, box.Left + s / 2, box.Bottom - 2, box.Right - 2, box.Top + 2); }
            DrawText(g, new Rectangle(r.X + s + 4, r.Y, Math.Max(0, r.Width - s - 4), r.Height), ctx.TextOf(this));
        }
    }

    /// <summary>A WinForms control printed as a picture of itself (its Paint handlers draw it).</summary>
    public class WinControlContainer : XRControl
    {
        public Control WinControl { get; set; }

        internal override void Draw(Graphics g, Point origin, ReportContext ctx)
        {
            if (WinControl == null || Width <= 0 || Height <= 0) return;
            Size s = WinControl.Size.IsEmpty ? Size : WinControl.Size;
            using (Bitmap b = new Bitmap(Math.Max(1, s.Width), Math.Max(1, s.Height)))
            {
                WinControl.DrawToBitmap(b, new Rectangle(Point.Empty, s));
                g.DrawImage(b, new Rectangle(origin.X + Location.X, origin.Y + Location.Y, Width, Height));
            }
        }
    }

    public class XRTableCell : XRLabel { }

    public class XRTableRow : XRControl
    {
        public XRTableRow() { Cells = new XRTableCellCollection(this); }
        public XRTableCellCollection Cells { get; private set; }
    }

    public class XRTableCellCollection : CollectionBase
    {
        private readonly XRTableRow row;
        internal XRTableCellCollection(XRTableRow row) { this.row = row; }
        public XRTableCell this[int index] { get { return (XRTableCell)List[index]; } }
        public XRTableCell this[string name] { get { return List.Cast<XRTableCell>().FirstOrDefault(c => c.Name == name); } }
        public int Add(XRTableCell cell) { return List.Add(cell); }
        public void AddRange(XRTableCell[] cells) { foreach (XRTableCell c in cells) List.Add(c); }
        public void Remove(XRTableCell cell) { List.Remove(cell); }
        public int IndexOf(XRTableCell cell) { return List.IndexOf(cell); }
        // as DevExpress, a row's cells are its controls (code that walks Controls reaches them)
        protected override void OnInsertComplete(int index, object value) { row.Controls.Add((XRTableCell)value); }
        protected override void OnRemoveComplete(int index, object value) { row.Controls.Remove((XRTableCell)value); }
    }

    public class XRTableRowCollection : CollectionBase
    {
        private readonly XRTable table;
        internal XRTableRowCollection(XRTable table) { this.table = table; }
        public XRTableRow this[int index] { get { return (XRTableRow)List[index]; } }
        public int Add(XRTableRow row) { return List.Add(row); }
        public void AddRange(XRTableRow[] rows) { foreach (XRTableRow r in rows) List.Add(r); }
        public void Remove(XRTableRow row) { List.Remove(row); }
        public int IndexOf(XRTableRow row) { return List.IndexOf(row); }
        // as DevExpress, a table's rows are its controls (code that walks Controls reaches them)
        protected override void OnInsertComplete(int index, object value) { table.Controls.Add((XRTableRow)value); }
        protected override void OnRemoveComplete(int index, object value) { table.Controls.Remove((XRTableRow)value); }
    }

    public class XRTable : XRControl, ISupportInitialize
    {
        public XRTable() { Rows = new XRTableRowCollection(this); }
        public XRTableRowCollection Rows { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Rows share the table's height (a row's own height when given); cells take their own widths, scaled to the table's.</summary>
        internal override void Draw(Graphics g, Point origin, ReportContext ctx)
        {
            Rectangle r = new Rectangle(origin.X + Location.X, origin.Y + Location.Y, Width, Height);
            DrawBox(g, r, ctx);
            if (Rows.Count == 0) return;
            int given = Rows.Cast<XRTableRow>().Sum(x => x.Height);
            int y = r.Top;
            foreach (XRTableRow row in Rows)
            {
                int h = given == r.Height || given > 0 && Rows.Cast<XRTableRow>().All(x => x.Height > 0) ? row.Height * r.Height / Math.Max(1, given) : r.Height / Rows.Count;
                if (row.Visible && row.RaiseBeforePrint())
                {
                    row.DrawBox(g, new Rectangle(r.Left, y, r.Width, h), ctx);
                    int widths = row.Cells.Cast<XRTableCell>().Sum(c => c.Width), x = r.Left;
                    foreach (XRTableCell c in row.Cells)
                    {
                        int w = widths > 0 ? c.Width * r.Width / widths : r.Width / row.Cells.Count;
                        if (c.Visible && c.RaiseBeforePrint() && c.Visible) { c.DrawBox(g, new Rectangle(x, y, w, h), ctx); }
                        x += w;
                    }
                }
                y += h;
            }
        }
    }

    public class Subreport : XRControl
    {
        public XtraReport ReportSource { get; set; }

        internal override void Draw(Graphics g, Point origin, ReportContext ctx)
        {
            if (ReportSource == null) return;
            int y = origin.Y + Location.Y;
            foreach (ReportContext.Piece p in ReportSource.Pieces())
            {
                ReportContext sub = new ReportContext(ReportSource, p.Row);
                p.Band.Draw(g, new Point(origin.X + Location.X, y), sub);
                y += p.Band.PrintHeight;
            }
        }
    }

    public class Band : XRControl
    {
        public override int Height { get; set; }

        /// <summary>The height the band prints at: grown, as DevExpress grows it, to hold its subreports' content.</summary>
        internal int PrintHeight
        {
            get { return Controls.OfType<Subreport>().Where(s => s.Visible && s.ReportSource != null).Select(s => s.Location.Y + s.ReportSource.Pieces().Sum(p => p.Band.PrintHeight)).Concat(new[] { Height }).Max(); }
        }

        public override Size Size { get { return new Size(base.Size.Width, Height); } set { base.Size = value; Height = value.Height; } }
        internal override void Draw(Graphics g, Point origin, ReportContext ctx)
        {
            foreach (XRControl c in Controls) if (c.Visible && c.RaiseBeforePrint() && c.Visible) { c.Draw(g, origin, ctx); }
        }
    }

    public class DetailBand : Band { }
    public class ReportHeaderBand : Band { }
    public class ReportFooterBand : Band { }
    public class PageHeaderBand : Band { }
    public class PageFooterBand : Band { }
    public class GroupHeaderBand : Band { public int Level { get; set; } }
    public class GroupFooterBand : Band { public int Level { get; set; } }

    public class BandCollection : CollectionBase
    {
        private readonly XtraReport report;
        internal BandCollection(XtraReport report) { this.report = report; }
        public Band this[int index] { get { return (Band)List[index]; } }
        public Band this[string name] { get { return List.Cast<Band>().FirstOrDefault(b => b.Name == name); } }
        public int Add(Band band) { return List.Add(band); }
        public void AddRange(Band[] bands) { foreach (Band b in bands) List.Add(b); }
        public void Remove(Band band) { List.Remove(band); }
        public bool Contains(Band band) { return List.Contains(band); }
        protected override void OnInsertComplete(int index, object value) { ((Band)value).Parent = report; }
    }

    /// <summary>What a control shows for the data row being printed: its bound field's value or summary, else its Text.</summary>
    internal class ReportContext
    {
        internal struct Piece { public Band Band; public int Row; public int Page; }

        private readonly XtraReport report;
        internal readonly int Row;
        internal List<int> PageRows;

        internal ReportContext(XtraReport report, int row) { this.report = report; Row = row; }

        /// <summary>
        /// In this stub only a "Text" binding (through TextOf) and an XRCheckBox's "Checked"
        /// binding are ever read. A binding on any other property name has no effect, whereas
        /// DevExpress applies the bound value to that property.
        /// </summary>
        internal object ValueOf(XRControl c, string property)
        {
            XRBinding b = c.DataBindings[property];
            if (b == null) return null;
            IList rows = XtraReport.RowsOf(b.DataSource ?? report.DataSource, b.DataSource == null ? report.DataMember : "");
            string field = b.DataMember ?? "";
            if (field.Contains(".")) field = field.Substring(field.LastIndexOf('.') + 1);
            if (rows.Count == 0) return null;
            bool own = b.DataSource == null || XtraReport.SameData(b.DataSource, report.DataSource);
            return XtraReport.FieldOf(rows[own && Row < rows.Count ? Math.Max(0, Row) : 0], field);
        }

        internal string TextOf(XRControl c)
        {
            XRBinding b = c.DataBindings["Text"];
            XRLabel l = c as XRLabel;
            if (b != null && l != null && l.Summary != null) return Summarize(c, b, l.Summary);
            if (b == null) return c.Text;
            object v = ValueOf(c, "Text");
            if (v == null || v is DBNull) return "";
            return string.IsNullOrEmpty(b.FormatString) ? Convert.ToString(v) : string.Format(b.FormatString, v);
        }

        private string Summarize(XRControl c, XRBinding b, XRSummary s)
        {
            IList rows = XtraReport.RowsOf(b.DataSource ?? report.DataSource, b.DataSource == null ? report.DataMember : "");
            string field = b.DataMember ?? "";
            if (field.Contains(".")) field = field.Substring(field.LastIndexOf('.') + 1);
            // In this stub, SummaryRunning.None and SummaryRunning.Group both summarize over every
            // row of the source. In DevExpress, None means no summary is calculated, and Group
            // restarts the summary for each group.
            IEnumerable<int> scope = s.Running == SummaryRunning.Page && PageRows != null ? PageRows : Enumerable.Range(0, rows.Count);
            List<decimal> values = new List<decimal>();
            int count = 0;
            foreach (int i in scope)
            {
                if (i < 0 || i >= rows.Count) continue;
                object v = XtraReport.FieldOf(rows[i], field);
                count++;
                decimal d;
                if (v != null && !(v is DBNull) && decimal.TryParse(Convert.ToString(v), out d)) values.Add(d);
            }
            object result;
            switch (s.Func)
            {
                case SummaryFunc.Count: result = count; break;
                case SummaryFunc.Avg: result = values.Count > 0 ? values.Average() : 0m; break;
                case SummaryFunc.Max: result = values.Count > 0 ? values.Max() : 0m; break;
                case SummaryFunc.Min: result = values.Count > 0 ? values.Min() : 0m; break;
                // In this stub, RecordNumber, Percentage, DCount, DSum, DAvg, Median, Var, VarP,
                // StdDev, StdDevP and Custom all give the plain sum. DevExpress computes each of
                // these functions as named.
                default: result = values.Sum(); break;
            }
            return string.IsNullOrEmpty(s.FormatString) ? Convert.ToString(result) : string.Format(s.FormatString, result);
        }
    }

    public class XtraReport : Band, ISupportInitialize
    {
        private readonly PrintDocument document = new PrintDocument();
        private List<List<ReportContext.Piece>> pages;
        private int printing;

        public XtraReport()
        {
            Bands = new BandCollection(this);
            PrintingSystem = new PrintingSystem(document, PageImages);
            document.BeginPrint += delegate { if (pages == null) CreateDocument(); printing = 0; };
            document.PrintPage += PrintPage;
            document.EndPrint += delegate { printing = 0; };
        }

        public BandCollection Bands { get; private set; }
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public bool Landscape { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageWidth { get; set; } = 850;
        public int PageHeight { get; set; } = 1100;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public PrintingSystem PrintingSystem { get; private set; }
        public void BeginInit() { }
        public void EndInit() { }

        internal static bool SameData(object a, object b)
        {
            return a == b || a is DataView && ((DataView)a).Table == b || b is DataView && ((DataView)b).Table == a;
        }

        internal static IList RowsOf(object source, string member)
        {
            if (source == null) return new object[0];
            DataSet ds = source as DataSet;
            if (ds != null) source = ds.Tables.Count == 0 ? null : string.IsNullOrEmpty(member) || !ds.Tables.Contains(member.Split('.')[0]) ? ds.Tables[0] : ds.Tables[member.Split('.')[0]];
            if (source is DataTable) return ((DataTable)source).DefaultView;
            return source as IList ?? (source is IListSource ? ((IListSource)source).GetList() : new object[] { source });
        }

        internal static object FieldOf(object row, string field)
        {
            if (row is DataRowView) { DataRowView v = (DataRowView)row; return v.Row.Table.Columns.Contains(field) ? v[field] : null; }
            if (row is DataRow) { DataRow r = (DataRow)row; return r.Table.Columns.Contains(field) ? r[field] : null; }
            PropertyDescriptor p = row != null ? TypeDescriptor.GetProperties(row).Find(field, true) : null;
            return p != null ? p.GetValue(row) : null;
        }

        /// <summary>The bands in print order with the data row each prints for: report and group headers, a detail per row, footers.</summary>
        internal IEnumerable<ReportContext.Piece> Pieces()
        {
            int rows = Math.Max(1, RowsOf(DataSource, DataMember).Count);
            foreach (Band b in Bands.OfType<ReportHeaderBand>()) yield return new ReportContext.Piece { Band = b, Row = 0 };
            foreach (Band b in Bands.OfType<GroupHeaderBand>()) yield return new ReportContext.Piece { Band = b, Row = 0 };
            foreach (DetailBand d in Bands.OfType<DetailBand>())
                for (int i = 0; i < rows; i++) yield return new ReportContext.Piece { Band = d, Row = i };
            foreach (Band b in Bands.OfType<GroupFooterBand>()) yield return new ReportContext.Piece { Band = b, Row = rows - 1 };
            foreach (Band b in Bands.OfType<ReportFooterBand>()) yield return new ReportContext.Piece { Band = b, Row = rows - 1 };
        }

        /// <summary>Lays the bands out on pages; a viewer or printer then draws them.</summary>
        public void CreateDocument()
        {
            RaiseBeforePrint();
            PaperSize size = new PaperSize(PaperKind.ToString(), Landscape ? PageHeight : PageWidth, Landscape ? PageWidth : PageHeight);
            document.DefaultPageSettings.PaperSize = size;
            document.DefaultPageSettings.Landscape = Landscape;
            document.DefaultPageSettings.Margins = Margins;
            document.DocumentName = Name ?? GetType().Name;
            int header = Bands.OfType<PageHeaderBand>().Sum(b => b.Height), footer = Bands.OfType<PageFooterBand>().Sum(b => b.Height);
            int room = Math.Max(1, PageHeight - Margins.Top - Margins.Bottom - header - footer), y = 0;
            pages = new List<List<ReportContext.Piece>> { new List<ReportContext.Piece>() };
            foreach (ReportContext.Piece p in Pieces())
            {
                if (!p.Band.Visible || p.Band.Height <= 0 && p.Band.Controls.Count == 0) continue;
                if (y + p.Band.PrintHeight > room && pages[pages.Count - 1].Count > 0) { pages.Add(new List<ReportContext.Piece>()); y = 0; }
                pages[pages.Count - 1].Add(p);
                y += p.Band.PrintHeight;
            }
            PrintingSystem.PageCount = pages.Count;
            PrintingSystem.RaiseDocumentChanged();
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            DrawPage(e.Graphics, printing++);
            e.HasMorePages = printing < pages.Count;
        }

        private Image[] PageImages()
        {
            if (pages == null) return new Image[0];
            Image[] images = new Image[pages.Count];
            for (int i = 0; i < pages.Count; i++)
            {
                Bitmap b = new Bitmap(Math.Max(1, PageWidth), Math.Max(1, PageHeight));
                using (Graphics g = Graphics.FromImage(b)) { g.Clear(Color.White); DrawPage(g, i); }
                images[i] = b;
            }
            return images;
        }

        /// <summary>Draws page number index: page header, its bands, page footer at the bottom margin.</summary>
        private void DrawPage(Graphics g, int index)
        {
            List<ReportContext.Piece> page = pages[index];
            List<int> rows = page.Where(p => p.Band is DetailBand).Select(p => p.Row).ToList();
            int x = Margins.Left, y = Margins.Top;
            Action<Band, int> draw = (b, row) =>
            {
                if (!b.RaiseBeforePrint() || !b.Visible) return;
                b.Draw(g, new Point(x, y), new ReportContext(this, row) { PageRows = rows });
                y += b.PrintHeight;
            };
            foreach (PageHeaderBand b in Bands.OfType<PageHeaderBand>()) draw(b, page.Count > 0 ? page[0].Row : 0);
            foreach (ReportContext.Piece p in page) draw(p.Band, p.Row);
            y = PageHeight - Margins.Bottom - Bands.OfType<PageFooterBand>().Sum(b => b.Height);
            foreach (PageFooterBand b in Bands.OfType<PageFooterBand>()) draw(b, page.Count > 0 ? page[page.Count - 1].Row : 0);
        }
    }
}

namespace DevExpress.XtraReports.Localization
{
    public class ReportLocalizer { }
}
