// Stands in for Excel COM automation (the interop assemblies `Excel` and `Microsoft.Office.Interop.Excel`,
// not served; there is no COM here): the objects and members the parts call (004 ImportExcelForm,
// 042, 049, 058), reading and writing the workbook files through NPOI. Written once; the project
// compiles this file a second time with INTEROP_EXCEL defined, under the second namespace.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

#if INTEROP_EXCEL
namespace Microsoft.Office.Interop.Excel
#else
namespace Excel
#endif
{
    public enum XlSaveAsAccessMode { xlExclusive = 3, xlNoChange = 1, xlShared = 2 }

    public enum XlFileFormat { xlExcel7 = 39, xlExcel8 = 56, xlExcel9795 = 43, xlWorkbookNormal = -4143, xlWorkbookDefault = 51 }

    public enum XlWBATemplate { xlWBATChart = -4109, xlWBATExcel4IntlMacroSheet = 4, xlWBATExcel4MacroSheet = 3, xlWBATWorksheet = -4167 }

    public enum XlHAlign { xlHAlignCenter = -4108, xlHAlignGeneral = 1, xlHAlignLeft = -4131, xlHAlignRight = -4152 }

    public enum XlVAlign { xlVAlignBottom = -4107, xlVAlignCenter = -4108, xlVAlignTop = -4160 }

    public enum XlPaperSize { xlPaperA3 = 8, xlPaperA4 = 9 }

    public enum XlPageOrientation { xlLandscape = 2, xlPortrait = 1 }

    public enum XlDVType { xlValidateList = 3 }

    public enum XlDVAlertStyle { xlValidAlertStop = 1 }

    public enum XlFormatConditionOperator { xlBetween = 1 }

    public enum Constants { xlSolid = 1 }

    /// <summary>The Excel application: holds the open workbooks.</summary>
    public class Application
    {
        private Workbooks workbooks;
        private Windows windows;

        public Workbooks Workbooks { get { return workbooks ?? (workbooks = new Workbooks(this)); } }

        public bool DisplayAlerts { get; set; } = true;

        /// <summary>Nothing is shown on screen: the stand-in has no window of its own.</summary>
        public bool Visible { get; set; }

        public Windows Windows { get { return windows ?? (windows = new Windows(this)); } }

        public Window ActiveWindow { get { return Workbooks.Count > 0 ? Windows[Workbooks.Count] : null; } }

        public void Quit()
        {
            if (workbooks != null)
            {
                workbooks.Close();
            }
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Windows
    {
        private readonly Application app;

        internal Windows(Application app) { this.app = app; }

        public Window this[object index]
        {
            get { return ((_Workbook)app.Workbooks[index]).Window; }
        }
    }

    public class Window
    {
        private readonly _Workbook book;

        internal Window(_Workbook book) { this.book = book; }

        public string Caption { get; set; }

        public bool DisplayGridlines
        {
            get { return book.Book.NumberOfSheets == 0 || book.Book.GetSheetAt(book.Book.ActiveSheetIndex).DisplayGridlines; }
            set { if (book.Book.NumberOfSheets > 0) book.Book.GetSheetAt(book.Book.ActiveSheetIndex).DisplayGridlines = value; }
        }
    }

    public class Workbooks : IEnumerable
    {
        private readonly Application app;
        private readonly List<Workbook> books = new List<Workbook>();

        internal Workbooks(Application app) { this.app = app; }

        public int Count { get { return books.Count; } }

        public object this[object index]
        {
            get { return books[Convert.ToInt32(index) - 1]; }
        }

        /// <summary>A new workbook: one sheet for xlWBATWorksheet, Excel's three otherwise, or a copy of a template file.</summary>
        public Workbook Add(object Template)
        {
            IWorkbook wb;
            if (Template is string path)
            {
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    wb = WorkbookFactory.Create(fs);
                }
            }
            else
            {
                wb = new HSSFWorkbook();
                int n = Template is XlWBATemplate ? 1 : 3;
                for (int i = 1; i <= n; i++)
                {
                    wb.CreateSheet("Sheet" + i);
                }
            }
            Workbook book = new Workbook(app, wb, null);
            books.Add(book);
            return book;
        }

        public Workbook Add()
        {
            return Add(Type.Missing);
        }

        public Workbook _Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru)
        {
            if (!File.Exists(Filename))
            {
                throw new COMException("'" + Filename + "' could not be found.");
            }
            IWorkbook wb;
            using (FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                wb = WorkbookFactory.Create(fs);
            }
            Workbook book = new Workbook(app, wb, Filename);
            books.Add(book);
            return book;
        }

        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            return _Open(Filename, UpdateLinks, ReadOnly, Format, Password, WriteResPassword, IgnoreReadOnlyRecommended,
                Origin, Delimiter, Editable, Notify, Converter, AddToMru);
        }

        public void Close()
        {
            foreach (Workbook b in books.ToArray())
            {
                b.Close(false, Type.Missing, Type.Missing);
            }
        }

        internal void Remove(_Workbook book) { books.Remove(book as Workbook); }

        public IEnumerator GetEnumerator() { return books.GetEnumerator(); }
    }

    public class _Workbook
    {
        private readonly Application app;
        private readonly Sheets sheets;
        private string fullName;

        internal _Workbook(Application app, IWorkbook book, string fullName)
        {
            this.app = app;
            Book = book;
            this.fullName = fullName;
            sheets = new Sheets(this);
            Window = new Window(this);
        }

        internal IWorkbook Book { get; }

        internal Window Window { get; }

        public Application Application { get { return app; } }

        public string FullName { get { return fullName; } }

        public Sheets Worksheets { get { return sheets; } }

        public Sheets Sheets { get { return sheets; } }

        public void Save()
        {
            Write(fullName);
        }

        public void _SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout)
        {
            string path = Convert.ToString(Filename);
            Write(path);
            fullName = path;
        }

        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            _SaveAs(Filename, FileFormat, Password, WriteResPassword, ReadOnlyRecommended, CreateBackup, AccessMode,
                ConflictResolution, AddToMru, TextCodepage, TextVisualLayout);
        }

        /// <summary>Closes the workbook; with SaveChanges true it is written first (to Filename when given).</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool save && save)
            {
                Write(Filename is string f ? f : fullName);
            }
            app.Workbooks.Remove(this);
        }

        private void Write(string path)
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                Book.Write(fs);
            }
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Application app, IWorkbook book, string fullName) : base(app, book, fullName) { }
    }

    /// <summary>The workbook's sheets, numbered from 1, or found by name.</summary>
    public class Sheets : IEnumerable
    {
        private readonly _Workbook book;
        private readonly Dictionary<ISheet, Worksheet> wrappers = new Dictionary<ISheet, Worksheet>();

        internal Sheets(_Workbook book) { this.book = book; }

        public int Count { get { return book.Book.NumberOfSheets; } }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public object this[object Index] { get { return get_Item(Index); } }

        public object get_Item(object Index)
        {
            int i;
            if (Index is string name)
            {
                i = book.Book.GetSheetIndex(name);
                if (i < 0) throw new COMException("No sheet named '" + name + "'.");
            }
            else
            {
                i = Convert.ToInt32(Index) - 1;
                if (i < 0 || i >= Count) throw new COMException("Sheet index " + Index + " is out of range.");
            }
            return Wrap(book.Book.GetSheetAt(i));
        }

        internal Worksheet Wrap(ISheet sheet)
        {
            if (!wrappers.TryGetValue(sheet, out Worksheet w))
            {
                w = new Worksheet(book, sheet);
                wrappers[sheet] = w;
            }
            return w;
        }

        /// <summary>Adds Count new sheets before Before (or after After; before the first sheet when neither is given); returns the last one added.</summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            int n = Count == null || Count is System.Reflection.Missing ? 1 : Convert.ToInt32(Count);
            int pos = 0;
            if (Before is _Worksheet b)
            {
                pos = book.Book.GetSheetIndex(b.Sheet);
            }
            else if (After is _Worksheet a)
            {
                pos = book.Book.GetSheetIndex(a.Sheet) + 1;
            }
            ISheet added = null;
            for (int k = 0; k < n; k++)
            {
                int no = book.Book.NumberOfSheets + 1;
                while (book.Book.GetSheetIndex("Sheet" + no) >= 0) no++;
                added = book.Book.CreateSheet("Sheet" + no);
                book.Book.SetSheetOrder(added.SheetName, pos);
            }
            book.Book.SetActiveSheet(pos);
            return Wrap(added);
        }

        public IEnumerator GetEnumerator()
        {
            List<Worksheet> list = new List<Worksheet>();
            for (int i = 0; i < book.Book.NumberOfSheets; i++)
            {
                list.Add(Wrap(book.Book.GetSheetAt(i)));
            }
            return list.GetEnumerator();
        }
    }

    /// <summary>Excel's Range[cell1, cell2] on a worksheet.</summary>
    public class RangeAccessor
    {
        private readonly _Worksheet sheet;

        internal RangeAccessor(_Worksheet sheet) { this.sheet = sheet; }

        public Range this[object Cell1, object Cell2 = null] { get { return sheet.get_Range(Cell1, Cell2); } }
    }

    public class _Worksheet
    {
        internal const int MaxRow = 65536, MaxCol = 256;

        private readonly _Workbook book;

        internal _Worksheet(_Workbook book, ISheet sheet)
        {
            this.book = book;
            Sheet = sheet;
            PageSetup = new PageSetup(sheet);
        }

        internal ISheet Sheet { get; }

        internal _Workbook Book { get { return book; } }

        public string Name
        {
            get { return Sheet.SheetName; }
            set { book.Book.SetSheetName(book.Book.GetSheetIndex(Sheet), value); }
        }

        public PageSetup PageSetup { get; }

        public RangeAccessor Range { get { return new RangeAccessor(this); } }

        public Range Cells { get { return new Range(this, 1, 1, MaxRow, MaxCol); } }

        public Range Rows { get { return new Range(this, 1, 1, MaxRow, MaxCol, true, false); } }

        public Range Columns { get { return new Range(this, 1, 1, MaxRow, MaxCol, false, true); } }

        /// <summary>The rectangle from the first to the last used row and column; A1 on an empty sheet.</summary>
        public Range UsedRange
        {
            get
            {
                int r1 = int.MaxValue, r2 = -1, c1 = int.MaxValue, c2 = -1;
                for (int r = Sheet.FirstRowNum; r <= Sheet.LastRowNum; r++)
                {
                    IRow row = Sheet.GetRow(r);
                    if (row == null) continue;
                    foreach (ICell c in row.Cells)
                    {
                        if (c.CellType == CellType.Blank && c.CellStyle.Index == 0) continue;
                        r1 = Math.Min(r1, r); r2 = Math.Max(r2, r);
                        c1 = Math.Min(c1, c.ColumnIndex); c2 = Math.Max(c2, c.ColumnIndex);
                    }
                }
                return r2 < 0 ? new Range(this, 1, 1, 1, 1) : new Range(this, r1 + 1, c1 + 1, r2 + 1, c2 + 1);
            }
        }

        /// <summary>Cell1 is an address ("A1", "A1:C3") or a Range; Cell2, when given, the opposite corner.</summary>
        public Range get_Range(object Cell1, object Cell2)
        {
            Range a = ToRange(Cell1);
            if (Cell2 == null || Cell2 is System.Reflection.Missing) return a;
            Range b = ToRange(Cell2);
            return new Range(this, Math.Min(a.Row1, b.Row1), Math.Min(a.Col1, b.Col1), Math.Max(a.Row2, b.Row2), Math.Max(a.Col2, b.Col2));
        }

        private Range ToRange(object cell)
        {
            if (cell is Range r) return r;
            string s = Convert.ToString(cell).Replace("$", "");
            string[] parts = s.Split(':');
            CellReference p1 = new CellReference(parts[0]);
            CellReference p2 = parts.Length > 1 ? new CellReference(parts[1]) : p1;
            return new Range(this, p1.Row + 1, p1.Col + 1, p2.Row + 1, p2.Col + 1);
        }

        public void Delete()
        {
            book.Book.RemoveSheetAt(book.Book.GetSheetIndex(Sheet));
        }

        public void Activate()
        {
            book.Book.SetActiveSheet(book.Book.GetSheetIndex(Sheet));
        }

#if !INTEROP_EXCEL
        // The same worksheet under the interop assembly's other name (049 hands one from one name to the other).
        public static implicit operator Microsoft.Office.Interop.Excel._Worksheet(_Worksheet s)
        {
            return s == null ? null : new Microsoft.Office.Interop.Excel.Worksheet(new Microsoft.Office.Interop.Excel.Workbook(new Microsoft.Office.Interop.Excel.Application(), s.book.Book, s.book.FullName), s.Sheet);
        }
#endif
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(_Workbook book, ISheet sheet) : base(book, sheet) { }
    }

    public class PageSetup
    {
        private readonly ISheet sheet;

        internal PageSetup(ISheet sheet) { this.sheet = sheet; }

        public XlPaperSize PaperSize
        {
            get { return (XlPaperSize)sheet.PrintSetup.PaperSize; }
            set { sheet.PrintSetup.PaperSize = (short)value; }
        }

        public XlPageOrientation Orientation
        {
            get { return sheet.PrintSetup.Landscape ? XlPageOrientation.xlLandscape : XlPageOrientation.xlPortrait; }
            set { sheet.PrintSetup.Landscape = value == XlPageOrientation.xlLandscape; }
        }
    }

    /// <summary>A rectangle of cells, rows and columns numbered from 1.</summary>
    public class Range
    {
        private readonly _Worksheet ws;
        private readonly bool wholeRows, wholeCols;

        internal Range(_Worksheet ws, int row1, int col1, int row2, int col2, bool wholeRows = false, bool wholeCols = false)
        {
            this.ws = ws;
            Row1 = row1; Col1 = col1; Row2 = row2; Col2 = col2;
            this.wholeRows = wholeRows; this.wholeCols = wholeCols;
        }

        internal int Row1 { get; }
        internal int Col1 { get; }
        internal int Row2 { get; }
        internal int Col2 { get; }

        private ISheet Sheet { get { return ws.Sheet; } }

        public int Row { get { return Row1; } }

        public int Column { get { return Col1; } }

        public Range Cells { get { return this; } }

        public Range EntireRow { get { return new Range(ws, Row1, 1, Row2, _Worksheet.MaxCol, true, false); } }

        /// <summary>Cells[row, col] relative to the range's top left; setting it sets the cell's value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = Row1 + Convert.ToInt32(RowIndex) - 1, c = Col1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(ws, r, c, r, c);
            }
            set
            {
                int r = Row1 + Convert.ToInt32(RowIndex) - 1, c = Col1 + Convert.ToInt32(ColumnIndex) - 1;
                SetValue(r, c, value is Range v ? v.Value2 : value);
            }
        }

        public Range get_Resize(object RowSize, object ColumnSize)
        {
            int rows = RowSize == null || RowSize is System.Reflection.Missing ? Row2 - Row1 + 1 : Convert.ToInt32(RowSize);
            int cols = ColumnSize == null || ColumnSize is System.Reflection.Missing ? Col2 - Col1 + 1 : Convert.ToInt32(ColumnSize);
            return new Range(ws, Row1, Col1, Row1 + rows - 1, Col1 + cols - 1);
        }

        /// <summary>One cell: its value (numbers as double, empty as null). More: an object[,] numbered from 1.</summary>
        public object Value2
        {
            get
            {
                if (Row1 == Row2 && Col1 == Col2) return GetValue(Row1, Col1);
                int rows = Row2 - Row1 + 1, cols = Col2 - Col1 + 1;
                object[,] data = (object[,])Array.CreateInstance(typeof(object), new[] { rows, cols }, new[] { 1, 1 });
                for (int r = 0; r < rows; r++)
                    for (int c = 0; c < cols; c++)
                        data[r + 1, c + 1] = GetValue(Row1 + r, Col1 + c);
                return data;
            }
            set
            {
                Array arr = value as Array;
                for (int r = Row1; r <= Row2; r++)
                {
                    for (int c = Col1; c <= Col2; c++)
                    {
                        if (arr != null && arr.Rank == 2)
                        {
                            int i = arr.GetLowerBound(0) + r - Row1, j = arr.GetLowerBound(1) + c - Col1;
                            SetValue(r, c, i <= arr.GetUpperBound(0) && j <= arr.GetUpperBound(1) ? arr.GetValue(i, j) : null);
                        }
                        else
                        {
                            SetValue(r, c, value);
                        }
                    }
                }
            }
        }

        public object Value { get { return Value2; } set { Value2 = value; } }

        private object GetValue(int r, int c)
        {
            ICell cell = Sheet.GetRow(r - 1)?.GetCell(c - 1);
            if (cell == null) return null;
            CellType t = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (t)
            {
                case CellType.Numeric: return cell.NumericCellValue;
                case CellType.String: return cell.StringCellValue;
                case CellType.Boolean: return cell.BooleanCellValue;
                default: return null;
            }
        }

        private ICell GetCell(int r, int c)
        {
            IRow row = Sheet.GetRow(r - 1) ?? Sheet.CreateRow(r - 1);
            return row.GetCell(c - 1) ?? row.CreateCell(c - 1);
        }

        private void SetValue(int r, int c, object v)
        {
            if (v == null || v is DBNull || v is System.Reflection.Missing)
            {
                ICell old = Sheet.GetRow(r - 1)?.GetCell(c - 1);
                if (old != null) old.SetBlank();
                return;
            }
            ICell cell = GetCell(r, c);
            if (v is string s) cell.SetCellValue(s);
            else if (v is bool b) cell.SetCellValue(b);
            else if (v is DateTime d) cell.SetCellValue(d);
            else if (v is IConvertible && !(v is char)) cell.SetCellValue(Convert.ToDouble(v));
            else cell.SetCellValue(Convert.ToString(v));
        }

        private IEnumerable<ICell> EachCell()
        {
            int rowEnd = wholeCols || wholeRows ? Math.Min(Row2, Sheet.LastRowNum + 1) : Row2;
            for (int r = Row1; r <= rowEnd; r++)
            {
                int colEnd = wholeRows || wholeCols ? Math.Min(Col2, Math.Max((int)(Sheet.GetRow(r - 1)?.LastCellNum ?? 0), 1)) : Col2;
                for (int c = Col1; c <= colEnd; c++) yield return GetCell(r, c);
            }
        }

        /// <summary>Applies a change to a copy of each cell's style (the copy is shared by cells that had the same style).</summary>
        private void Restyle(Action<ICellStyle> change)
        {
            IWorkbook wb = ws.Book.Book;
            Dictionary<short, ICellStyle> made = new Dictionary<short, ICellStyle>();
            foreach (ICell cell in EachCell())
            {
                if (!made.TryGetValue(cell.CellStyle.Index, out ICellStyle st))
                {
                    st = wb.CreateCellStyle();
                    st.CloneStyleFrom(cell.CellStyle);
                    change(st);
                    made[cell.CellStyle.Index] = st;
                }
                cell.CellStyle = st;
            }
        }

        public object MergeCells
        {
            get
            {
                foreach (CellRangeAddress m in Sheet.MergedRegions)
                    if (m.FirstRow == Row1 - 1 && m.FirstColumn == Col1 - 1 && m.LastRow == Row2 - 1 && m.LastColumn == Col2 - 1) return true;
                return false;
            }
            set
            {
                if (Convert.ToBoolean(value) && (Row1 != Row2 || Col1 != Col2))
                    Sheet.AddMergedRegion(new CellRangeAddress(Row1 - 1, Row2 - 1, Col1 - 1, Col2 - 1));
            }
        }

        public object HorizontalAlignment
        {
            get { return null; }
            set
            {
                XlHAlign a = (XlHAlign)Convert.ToInt32(value);
                HorizontalAlignment h = a == XlHAlign.xlHAlignCenter ? NPOI.SS.UserModel.HorizontalAlignment.Center
                    : a == XlHAlign.xlHAlignLeft ? NPOI.SS.UserModel.HorizontalAlignment.Left
                    : a == XlHAlign.xlHAlignRight ? NPOI.SS.UserModel.HorizontalAlignment.Right : NPOI.SS.UserModel.HorizontalAlignment.General;
                Restyle(st => st.Alignment = h);
            }
        }

        public object VerticalAlignment
        {
            get { return null; }
            set
            {
                XlVAlign a = (XlVAlign)Convert.ToInt32(value);
                VerticalAlignment v = a == XlVAlign.xlVAlignCenter ? NPOI.SS.UserModel.VerticalAlignment.Center
                    : a == XlVAlign.xlVAlignTop ? NPOI.SS.UserModel.VerticalAlignment.Top : NPOI.SS.UserModel.VerticalAlignment.Bottom;
                Restyle(st => st.VerticalAlignment = v);
            }
        }

        public object WrapText
        {
            get { return null; }
            set { bool w = Convert.ToBoolean(value); Restyle(st => st.WrapText = w); }
        }

        public Font Font { get { return new Font(this); } }

        public Borders Borders { get { return new Borders(this); } }

        public Validation Validation { get { return new Validation(this); } }

        public object RowHeight
        {
            get { return (double)(Sheet.GetRow(Row1 - 1)?.HeightInPoints ?? Sheet.DefaultRowHeightInPoints); }
            set
            {
                float h = Convert.ToSingle(value);
                if (Row1 == 1 && Row2 == _Worksheet.MaxRow) { Sheet.DefaultRowHeightInPoints = h; return; }
                for (int r = Row1; r <= Row2; r++) (Sheet.GetRow(r - 1) ?? Sheet.CreateRow(r - 1)).HeightInPoints = h;
            }
        }

        public object ColumnWidth
        {
            get { return Sheet.GetColumnWidth(Col1 - 1) / 256.0; }
            set
            {
                double w = Convert.ToDouble(value);
                if (Col1 == 1 && Col2 == _Worksheet.MaxCol) { Sheet.DefaultColumnWidth = (int)Math.Round(w); return; }
                for (int c = Col1; c <= Col2; c++) Sheet.SetColumnWidth(c - 1, (int)(w * 256));
            }
        }

        /// <summary>Copies the values and styles of the range's rows to the rows starting at Destination's top row.</summary>
        public object Copy(object Destination)
        {
            Range dest = (Range)Destination;
            List<object[]> rows = new List<object[]>();
            for (int r = Row1; r <= Row2; r++)
            {
                IRow src = Sheet.GetRow(r - 1);
                int last = src == null ? 0 : Math.Min((int)src.LastCellNum, Col2);
                object[] vals = new object[Math.Max(last - Col1 + 1, 0) * 2];
                for (int c = Col1; c <= last; c++)
                {
                    ICell cell = src.GetCell(c - 1);
                    vals[(c - Col1) * 2] = GetValue(r, c);
                    vals[(c - Col1) * 2 + 1] = cell?.CellStyle;
                }
                rows.Add(vals);
            }
            for (int i = 0; i < rows.Count; i++)
            {
                for (int k = 0; k < rows[i].Length / 2; k++)
                {
                    int r = dest.Row1 + i, c = dest.Col1 + k;
                    dest.SetValue(r, c, rows[i][k * 2]);
                    if (rows[i][k * 2 + 1] is ICellStyle st) dest.GetCell(r, c).CellStyle = st;
                }
            }
            return true;
        }

        /// <summary>Moves the range's contents to Destination (the source cells are left empty).</summary>
        public object Cut(object Destination)
        {
            Range dest = (Range)Destination;
            Copy(dest);
            int h = Row2 - Row1 + 1, w = Col2 - Col1 + 1;
            for (int r = Row1; r <= Row2; r++)
            {
                IRow src = Sheet.GetRow(r - 1);
                if (src == null) continue;
                bool inDest = r >= dest.Row1 && r < dest.Row1 + h;
                for (int c = Col1; c <= Math.Min(Col2, (int)src.LastCellNum); c++)
                {
                    if (inDest && c >= dest.Col1 && c < dest.Col1 + w) continue;
                    ICell cell = src.GetCell(c - 1);
                    if (cell != null) src.RemoveCell(cell);
                }
            }
            return true;
        }

        internal void RestyleFont(Action<IFont> change)
        {
            IWorkbook wb = ws.Book.Book;
            Restyle(st =>
            {
                IFont f = wb.CreateFont();
                IFont old = wb.GetFontAt(st.FontIndex);
                f.FontName = old.FontName; f.FontHeight = old.FontHeight; f.IsBold = old.IsBold;
                f.Color = old.Color; f.IsItalic = old.IsItalic; f.Underline = old.Underline;
                change(f);
                st.SetFont(f);
            });
        }

        internal void RestyleCells(Action<ICellStyle> change) { Restyle(change); }

        internal ISheet OwnerSheet { get { return Sheet; } }
    }

    public class Font
    {
        private readonly Range range;

        internal Font(Range range) { this.range = range; }

        public object Size { get { return null; } set { double s = Convert.ToDouble(value); range.RestyleFont(f => f.FontHeightInPoints = s); } }

        public object Bold { get { return null; } set { bool b = Convert.ToBoolean(value); range.RestyleFont(f => f.IsBold = b); } }

        public object Name { get { return null; } set { string n = Convert.ToString(value); range.RestyleFont(f => f.FontName = n); } }

        /// <summary>An RGB colour; stored as the nearest of the file's palette colours.</summary>
        public object Color
        {
            get { return null; }
            set
            {
                int rgb = Convert.ToInt32(value);
                HSSFPalette palette = new HSSFWorkbook().GetCustomPalette();
                NPOI.HSSF.Util.HSSFColor c = palette.FindSimilarColor((byte)(rgb & 0xFF), (byte)((rgb >> 8) & 0xFF), (byte)((rgb >> 16) & 0xFF));
                short index = c.Indexed;
                range.RestyleFont(f => f.Color = index);
            }
        }
    }

    public class Borders
    {
        private readonly Range range;

        internal Borders(Range range) { this.range = range; }

        /// <summary>Any line style but none draws a thin line on all four sides of each cell.</summary>
        public object LineStyle
        {
            get { return null; }
            set
            {
                BorderStyle b = Convert.ToInt32(value) == -4142 ? BorderStyle.None : BorderStyle.Thin;
                range.RestyleCells(st => { st.BorderTop = b; st.BorderBottom = b; st.BorderLeft = b; st.BorderRight = b; });
            }
        }
    }

    /// <summary>Data validation on a range: a drop-down list from a named range or list.</summary>
    public class Validation
    {
        private readonly Range range;

        internal Validation(Range range) { this.range = range; }

        private CellRangeAddressList Area { get { return new CellRangeAddressList(range.Row1 - 1, range.Row2 - 1, range.Column - 1, range.Col2 - 1); } }

        private IDataValidation Current
        {
            get
            {
                foreach (IDataValidation v in range.OwnerSheet.GetDataValidations())
                    foreach (CellRangeAddress a in v.Regions.CellRangeAddresses)
                        if (a.FirstRow == range.Row1 - 1 && a.FirstColumn == range.Col1 - 1) return v;
                return null;
            }
        }

        public void Delete()
        {
            // NPOI cannot take a validation off a sheet; a later Add puts the new one first.
        }

        public void Add(XlDVType Type, object AlertStyle, object Operator, object Formula1, object Formula2)
        {
            string f = Convert.ToString(Formula1);
            if (f.StartsWith("=")) f = f.Substring(1);
            IDataValidationHelper helper = range.OwnerSheet.GetDataValidationHelper();
            IDataValidation v = helper.CreateValidation(helper.CreateFormulaListConstraint(f), Area);
            v.ShowErrorBox = true;
            range.OwnerSheet.AddValidationData(v);
        }

        public bool IgnoreBlank
        {
            get { return Current?.EmptyCellAllowed ?? true; }
            set { IDataValidation v = Current; if (v != null) v.EmptyCellAllowed = value; }
        }

        public bool InCellDropdown
        {
            get { return !(Current?.SuppressDropDownArrow ?? false); }
            set { IDataValidation v = Current; if (v != null) v.SuppressDropDownArrow = !value; }
        }
    }
}
