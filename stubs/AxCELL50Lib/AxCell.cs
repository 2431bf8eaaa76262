// Stands in for the Cell spreadsheet ActiveX wrapper AxCELL50Lib.AxCell (not served): a workbook of sheets
// whose cells hold a value, a formula, a note, a tip, an input style and a number type, kept per
// (col, row, sheet), rows and columns numbered from 1 and sheets from 0. Workbooks are written to a
// buffer or file as plain XML (the stand-in's own file form). Formulas are worked out by a small
// evaluator (cell addresses, + - * /, comparisons, SUM, ROUND, IF, MAX, MIN, ABS and defined MAXD/MIND).
// A character, Enter, F2 or a double click on a cell that takes input opens an in-place editor (a list cell's: its items
// to pick from); its text goes in through InputText (the form's EditFinish, then ChangeCell). The sheet scrolls with its
// scroll bars, and a cell the cursor moves to (arrow keys, MoveToCell) is scrolled into view. There is no licence: Login
// registers nothing.
// Inserted or deleted rows move the formulas' references with the cells; rows inserted right under a range join it
// (a total below a block of rows takes the rows added to the block). A sheet read from a workbook keeps its size:
// a write beyond its last row or column goes nowhere.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace AxCELL50Lib
{
    /// <summary>
    /// Keeps each sheet's cells in a dictionary keyed by (col, row) and creates a cell only when
    /// something writes to it; that write grows the sheet's last row and column, so painting,
    /// export and the scroll bars follow how far the data reaches. The event argument classes carry
    /// an approve field that starts at 1, and a handler that sets it to 0 stops the click, edit or
    /// drop that raised it. A confirmed in-place edit is stored as a double only when the cell has
    /// a number type other than 0 or text and the text parses as an invariant-culture number;
    /// otherwise it is stored as a string. Unless calculation is manual, every formula in the
    /// workbook is then worked out again. Each paint first resets the scroll bars from the current
    /// sheet's size and the first row and column drawn, then draws from that row and column.
    /// </summary>
    public enum CELLBOOL { CELLBOOL_GENERAL = 0, CELLBOOL_NUMBER = 1, CELLBOOL_CURRENCY = 2, CELLBOOL_DATE = 3, CELLBOOL_TIME = 4, CELLBOOL_PERCENT = 5, CELLBOOL_TEXT = 7, CELLBOOL_SPECIAL = 8 }

    /// <summary>Input style of a cell: IS_OPEN (any input), WITH_OPEN (numbers), NO_OPEN (read-only).</summary>
    public enum CELLSTYLE { IS_OPEN_CELLOR = 1, WITH_OPEN_CELLOR = 2, NO_OPEN_CELLOR = 5 }

    public enum CellInput_Type { igCellInputAllData = 1, igCellInputValueOnly = 2, igCellInputStringOnly = 3, igCellInputStringValueOnly = 4, igCellInputReadOnly = 5 }

    public enum PASTEMODE { PASTEBOTH = 0, PASTEFORMAT = 1, PASTECONTENT = 2 }

    public enum FileFormatType { exclRuffType = 0, exclCellType = 1 }

    public enum PrintMethodType { igPrintNoFeedback = 0, igPrintWithDialog = 1 }

    public enum ScrollBar_Orientation { igHorizontal = 0, igVertical = 1 }

    public class _DCell2000Events_MouseMovingEvent { public int col, row; public _DCell2000Events_MouseMovingEvent(int col, int row) { this.col = col; this.row = row; } }
    public class _DCell2000Events_MouseDClickEvent { public int col, row; public _DCell2000Events_MouseDClickEvent(int col, int row) { this.col = col; this.row = row; } }
    public class _DCell2000Events_MouseLClickEvent { public int col, row, approve = 1; public _DCell2000Events_MouseLClickEvent(int col, int row) { this.col = col; this.row = row; } }
    public class _DCell2000Events_KeyDownEvent { public int keyCode, shift; public _DCell2000Events_KeyDownEvent(int keyCode, int shift) { this.keyCode = keyCode; this.shift = shift; } }
    public class _DCell2000Events_CalcFuncEvent { public string name; public int col, row, sheet; public _DCell2000Events_CalcFuncEvent(string name, int col, int row, int sheet) { this.name = name; this.col = col; this.row = row; this.sheet = sheet; } }
    public class _DCell2000Events_AllowEditSheetLabelEvent { public int sheet, approve = 1; public string text; public _DCell2000Events_AllowEditSheetLabelEvent(int sheet, string text) { this.sheet = sheet; this.text = text; } }
    public class _DCell2000Events_EditFinishEvent { public int approve = 1; public string text; public _DCell2000Events_EditFinishEvent(string text) { this.text = text; } }
    public class _DCell2000Events_DropCellSelectedEvent { public int col, row, approve = 1; public _DCell2000Events_DropCellSelectedEvent(int col, int row) { this.col = col; this.row = row; } }
    public class _DCell2000Events_ChangeCellEvent { public int col, row; public _DCell2000Events_ChangeCellEvent(int col, int row) { this.col = col; this.row = row; } }
    public class _DCell2000Events_ButtonCellClickedEvent { public int col, row, approve = 1; public _DCell2000Events_ButtonCellClickedEvent(int col, int row) { this.col = col; this.row = row; } }
    public class _DCell2000Events_AllowInputFormulaEvent { public int col, row, approve = 1; public _DCell2000Events_AllowInputFormulaEvent(int col, int row) { this.col = col; this.row = row; } }

    public delegate void _DCell2000Events_MouseMovingEventHandler(object sender, _DCell2000Events_MouseMovingEvent e);
    public delegate void _DCell2000Events_MouseDClickEventHandler(object sender, _DCell2000Events_MouseDClickEvent e);
    public delegate void _DCell2000Events_MouseLClickEventHandler(object sender, _DCell2000Events_MouseLClickEvent e);
    public delegate void _DCell2000Events_KeyDownEventHandler(object sender, _DCell2000Events_KeyDownEvent e);
    public delegate void _DCell2000Events_CalcFuncEventHandler(object sender, _DCell2000Events_CalcFuncEvent e);
    public delegate void _DCell2000Events_AllowEditSheetLabelEventHandler(object sender, _DCell2000Events_AllowEditSheetLabelEvent e);
    public delegate void _DCell2000Events_EditFinishEventHandler(object sender, _DCell2000Events_EditFinishEvent e);
    public delegate void _DCell2000Events_DropCellSelectedEventHandler(object sender, _DCell2000Events_DropCellSelectedEvent e);
    public delegate void _DCell2000Events_ChangeCellEventHandler(object sender, _DCell2000Events_ChangeCellEvent e);
    public delegate void _DCell2000Events_ButtonCellClickedEventHandler(object sender, _DCell2000Events_ButtonCellClickedEvent e);
    public delegate void _DCell2000Events_AllowInputFormulaEventHandler(object sender, _DCell2000Events_AllowInputFormulaEvent e);

    public class AxCell : Control, System.ComponentModel.ISupportInitialize
    {
        private class CellData
        {
            public object Value;            // string or double
            public object Old;              // value before the last change (GetCellDouble2)
            public string Formula, Note, Tip, DropList;
            public int Input, NumType;
            public CellData Clone() { return (CellData)MemberwiseClone(); }
        }

        private class Sheet
        {
            public string Name;
            public int Rows = 1, Cols = 1;  // last row and column in use
            public bool Sized;              // read from a workbook or set by SetRows/SetCols: takes no cell outside it
            public Dictionary<(int, int), CellData> Cells = new Dictionary<(int, int), CellData>();
            public HashSet<int> HiddenRows = new HashSet<int>(), HiddenCols = new HashSet<int>();
            public Dictionary<int, int> RowHeights = new Dictionary<int, int>();
            public List<int[]> Merges = new List<int[]>();
        }

        private List<Sheet> sheets = new List<Sheet> { new Sheet { Name = "第1页" } };
        private int curSheet, curCol = 1, curRow = 1, modified;
        private readonly Dictionary<string, string> functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private List<(int, int, CellData)> clipboard;
        private readonly HashSet<int> hiddenSideLabel = new HashSet<int>(), hiddenTopLabel = new HashSet<int>();

        public event _DCell2000Events_MouseMovingEventHandler MouseMoving;
        public event _DCell2000Events_MouseDClickEventHandler MouseDClick;
        public event _DCell2000Events_MouseLClickEventHandler MouseLClick;
        public event _DCell2000Events_KeyDownEventHandler KeyDownEvent;
        public event _DCell2000Events_CalcFuncEventHandler CalcFunc;
        public event _DCell2000Events_AllowEditSheetLabelEventHandler AllowEditSheetLabel;
        public event _DCell2000Events_EditFinishEventHandler EditFinish;
        public event _DCell2000Events_DropCellSelectedEventHandler DropCellSelected;
        public event _DCell2000Events_ChangeCellEventHandler ChangeCell;
        public event _DCell2000Events_ButtonCellClickedEventHandler ButtonCellClicked;
        public event _DCell2000Events_AllowInputFormulaEventHandler AllowInputFormula;

        // The sheet scrolls: its scroll bars (shown unless the form hides them) set the first row and column drawn.
        private readonly VScrollBar vScroll = new VScrollBar { Dock = DockStyle.Right };
        private readonly HScrollBar hScroll = new HScrollBar { Dock = DockStyle.Bottom };
        private readonly HashSet<int> hiddenVScroll = new HashSet<int>(), hiddenHScroll = new HashSet<int>();
        private int topRow = 1, leftCol = 1;

        public AxCell()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Controls.Add(vScroll);
            Controls.Add(hScroll);
            vScroll.ValueChanged += (o, e) => { EndEdit(true); topRow = vScroll.Value + 1; Invalidate(); };
            hScroll.ValueChanged += (o, e) => { EndEdit(true); leftCol = hScroll.Value + 1; Invalidate(); };
        }

        // The designer code brackets the settings it makes with these, as for any ActiveX host.
        public void BeginInit() { }
        public void EndInit() { }

        // ---- settings the forms make (kept; they change what the user may do, not the data) ----
        public AxHost.State OcxState { get; set; }
        public bool WorkbookReadonly { get; set; }
        public bool ShowCellTip { get; set; } = true;
        public bool CalcManaually { get; set; }
        public bool AllowCopy { get; set; } = true;
        public bool AllowCut { get; set; } = true;
        public bool AllowPaste { get; set; } = true;
        public bool AllowDragdrop { get; set; } = true;
        public bool AllowDragChart { get; set; } = true;
        public bool ProtectFormula { get; set; }
        public int WndBkColor { get; set; } = 0xFFFFFF;
        public int RdonlyCellColor { get; set; } = 0xFFFFFF;

        /// <summary>Cell's licence registration: the stand-in has no licence and registers nothing (0).</summary>
        public int Login(string user, string serial, string key) { return 0; }

        public void LocalizeControl(int lcid) { }

        // ---- sheets ----
        private Sheet S_(int sheet)
        {
            if (sheet < 0 || sheet >= sheets.Count) throw new ArgumentOutOfRangeException(nameof(sheet));
            return sheets[sheet];
        }

        public int GetTotalSheets() { return sheets.Count; }
        public int GetCurSheet() { return curSheet; }
        public void SetCurSheet(int sheet) { S_(sheet); if (sheet != curSheet) topRow = leftCol = 1; curSheet = sheet; Invalidate(); }
        public int GetRows(int sheet) { return S_(sheet).Rows + 1; }
        public int GetCols(int sheet) { return S_(sheet).Cols + 1; }
        public void SetRows(int rows, int sheet) { S_(sheet).Rows = rows - 1; S_(sheet).Sized = true; }
        public void SetCols(int cols, int sheet) { S_(sheet).Cols = cols - 1; S_(sheet).Sized = true; }
        public string GetSheetLabel(int sheet) { return S_(sheet).Name; }
        public void SetSheetLabel(int sheet, string label) { S_(sheet).Name = label; }

        /// <summary>Deletes count sheets from index on.</summary>
        public void DeleteSheet(int index, int count)
        {
            sheets.RemoveRange(index, Math.Min(count, sheets.Count - index));
            if (curSheet >= sheets.Count) curSheet = sheets.Count - 1;
        }

        public int GetCurrentCol() { return curCol; }
        public int GetCurrentRow() { return curRow; }
        public void MoveToCell(int col, int row) { curCol = col; curRow = row; ShowCell(); Invalidate(); }

        /// <summary>Scrolls the current cell into view.</summary>
        private void ShowCell()
        {
            Sheet sh = S_(curSheet);
            int height = ClientSize.Height - (hScroll.Visible ? hScroll.Height : 0), width = ClientSize.Width - (vScroll.Visible ? vScroll.Width : 0);
            if (curRow < topRow) topRow = curRow;
            while (topRow < curRow && Span(topRow, curRow, sh.HiddenRows, CellH) > height) topRow++;
            if (curCol < leftCol) leftCol = curCol;
            while (leftCol < curCol && Span(leftCol, curCol, sh.HiddenCols, CellW) > width) leftCol++;
            Scrolls();
        }

        // The room rows (or columns) from..to take, hidden ones none.
        private static int Span(int from, int to, HashSet<int> hidden, int size)
        {
            int n = 0;
            for (int i = from; i <= to; i++) if (!hidden.Contains(i)) n += size;
            return n;
        }

        // The scroll bars as the current sheet stands: shown or hidden, its rows and columns, the first ones drawn.
        private void Scrolls()
        {
            Sheet sh = S_(curSheet);
            vScroll.Visible = !hiddenVScroll.Contains(curSheet);
            hScroll.Visible = !hiddenHScroll.Contains(curSheet);
            vScroll.Maximum = Math.Max(sh.Rows, topRow) + vScroll.LargeChange - 2;
            hScroll.Maximum = Math.Max(sh.Cols, leftCol) + hScroll.LargeChange - 2;
            vScroll.Value = topRow - 1;
            hScroll.Value = leftCol - 1;
        }

        /// <summary>The cell the cursor goes to after editing (col,row) is (nextCol,nextRow); the stand-in moves there at once.</summary>
        public void SetCellNextPos(int col, int row, int sheet, int nextCol, int nextRow) { }

        // ---- cells ----
        private CellData Get(int col, int row, int sheet)
        {
            S_(sheet).Cells.TryGetValue((col, row), out CellData d);
            return d;
        }

        private CellData Make(int col, int row, int sheet)
        {
            Sheet s = S_(sheet);
            if (!s.Cells.TryGetValue((col, row), out CellData d))
            {
                d = new CellData();
                // A sheet of a set size keeps it: a write beyond it (the forms' loops run up to GetCols) goes nowhere.
                if (s.Sized && (col > s.Cols || row > s.Rows)) return d;
                s.Cells[(col, row)] = d;
                s.Rows = Math.Max(s.Rows, row);
                s.Cols = Math.Max(s.Cols, col);
            }
            return d;
        }

        private void SetValue(int col, int row, int sheet, object value)
        {
            CellData d = Make(col, row, sheet);
            d.Old = d.Value;
            d.Value = value;
            modified = 1;
            if (sheet == curSheet) Invalidate();
        }

        private static string CellText(object v)
        {
            if (v == null) return "";
            if (v is double d) return d.ToString(CultureInfo.InvariantCulture);
            return Convert.ToString(v);
        }

        private static double Number(object v)
        {
            if (v is double d) return d;
            return double.TryParse(Convert.ToString(v), NumberStyles.Any, CultureInfo.InvariantCulture, out double x) ? x : 0;
        }

        public string GetCellString(int col, int row, int sheet) { return CellText(Get(col, row, sheet)?.Value); }
        public double GetCellDouble(int col, int row, int sheet) { return Number(Get(col, row, sheet)?.Value); }
        /// <summary>The value the cell held before its last change.</summary>
        public double GetCellDouble2(int col, int row, int sheet) { return Number(Get(col, row, sheet)?.Old); }
        public string GetCellString2(int col, int row, int sheet) { return CellText(Get(col, row, sheet)?.Old); }
        public void SetCellString(int col, int row, int sheet, string value) { SetValue(col, row, sheet, value); }
        public void SetCellDouble(int col, int row, int sheet, double value) { SetValue(col, row, sheet, value); }
        public void S(int col, int row, int sheet, string value) { SetCellString(col, row, sheet, value); }
        public void D(int col, int row, int sheet, double value) { SetCellDouble(col, row, sheet, value); }

        public short GetCellInput(int col, int row, int sheet) { CellData d = Get(col, row, sheet); return (short)(d == null || d.Input == 0 ? 1 : d.Input); }
        public void SetCellInput(int col, int row, int sheet, int input) { Make(col, row, sheet).Input = input; }
        public int GetCellNumType(int col, int row, int sheet) { return Get(col, row, sheet)?.NumType ?? 0; }
        public void SetCellNumType(int col, int row, int sheet, int type) { Make(col, row, sheet).NumType = type; }
        public string GetCellNote(int col, int row, int sheet) { return Get(col, row, sheet)?.Note ?? ""; }
        public void SetCellNote(int col, int row, int sheet, string note) { Make(col, row, sheet).Note = note; }
        public string GetCellTip(int col, int row, int sheet) { return Get(col, row, sheet)?.Tip ?? ""; }
        public void SetCellTip(int col, int row, int sheet, string tip) { Make(col, row, sheet).Tip = tip; }

        /// <summary>Makes the cell a drop-down list of the given items (one a line).</summary>
        public void SetDroplistCell(int col, int row, int sheet, string items, int style) { Make(col, row, sheet).DropList = items; }

        public string GetFormula(int col, int row, int sheet) { return Get(col, row, sheet)?.Formula ?? ""; }
        public void SetFormula(int col, int row, int sheet, string formula)
        {
            Make(col, row, sheet).Formula = string.IsNullOrEmpty(formula) ? null : formula;
            if (!CalcManaually && !string.IsNullOrEmpty(formula)) SetValue(col, row, sheet, Evaluate(formula, col, row, sheet));
        }

        // ---- rows, columns, merges ----
        public bool IsRowHidden(int row, int sheet) { return S_(sheet).HiddenRows.Contains(row); }
        public bool IsColHidden(int col, int sheet) { return S_(sheet).HiddenCols.Contains(col); }
        public void SetRowHidden(int row1, int row2, int sheet) { for (int r = row1; r <= row2; r++) S_(sheet).HiddenRows.Add(r); }
        public void SetColHidden(int col1, int col2, int sheet) { for (int c = col1; c <= col2; c++) S_(sheet).HiddenCols.Add(c); }
        public void SetRowHeight(int mode, int height, int row, int sheet) { S_(sheet).RowHeights[row] = height; }
        public int GetRowHeight(int mode, int row, int sheet) { return S_(sheet).RowHeights.TryGetValue(row, out int h) ? h : 20; }

        /// <summary>Inserts count empty rows before row; the rows below move down.</summary>
        public void InsertRow(int row, int count, int sheet)
        {
            Sheet s = S_(sheet);
            s.Cells = s.Cells.ToDictionary(kv => kv.Key.Item2 >= row ? (kv.Key.Item1, kv.Key.Item2 + count) : kv.Key, kv => kv.Value);
            s.HiddenRows = new HashSet<int>(s.HiddenRows.Select(r => r >= row ? r + count : r));
            foreach (int[] m in s.Merges) { if (m[1] >= row) m[1] += count; if (m[3] >= row) m[3] += count; }
            s.Rows += count;
            MoveRefs(s, r => r >= row ? r + count : r, r => r >= row - 1 ? r + count : r);
            modified = 1;
        }

        /// <summary>Deletes count rows from row on; the rows below move up.</summary>
        public void DeleteRow(int row, int count, int sheet)
        {
            Sheet s = S_(sheet);
            s.Cells = s.Cells.Where(kv => kv.Key.Item2 < row || kv.Key.Item2 >= row + count)
                .ToDictionary(kv => kv.Key.Item2 >= row + count ? (kv.Key.Item1, kv.Key.Item2 - count) : kv.Key, kv => kv.Value);
            s.HiddenRows = new HashSet<int>(s.HiddenRows.Where(r => r < row || r >= row + count).Select(r => r >= row + count ? r - count : r));
            s.Merges.RemoveAll(m => m[1] >= row && m[3] < row + count);
            foreach (int[] m in s.Merges) { if (m[1] >= row + count) m[1] -= count; if (m[3] >= row + count) m[3] -= count; }
            s.Rows = Math.Max(1, s.Rows - count);
            MoveRefs(s, r => r >= row + count ? r - count : Math.Min(r, row), r => r >= row + count ? r - count : Math.Min(r, row - 1));
            modified = 1;
        }

        // The sheet's formulas keep pointing at the cells they read when rows move: a row reference (and a range's first
        // row) goes through first, a range's last row through last.
        private static void MoveRefs(Sheet s, Func<int, int> first, Func<int, int> last)
        {
            foreach (CellData d in s.Cells.Values.Where(d => d.Formula != null))
                d.Formula = System.Text.RegularExpressions.Regex.Replace(d.Formula, @"\b([A-Za-z]+)(\d+)(?::([A-Za-z]+)(\d+))?\b", m => m.Groups[3].Success
                    ? m.Groups[1].Value + first(int.Parse(m.Groups[2].Value)) + ":" + m.Groups[3].Value + last(int.Parse(m.Groups[4].Value))
                    : m.Groups[1].Value + first(int.Parse(m.Groups[2].Value)));
        }

        public void MergeCells(int col1, int row1, int col2, int row2) { S_(curSheet).Merges.Add(new[] { col1, row1, col2, row2 }); }

        /// <summary>The merged area holding (col,row): 1 and its corners when merged, else 0 and the cell itself.</summary>
        public int GetMergeRange(int col, int row, ref int col1, ref int row1, ref int col2, ref int row2)
        {
            foreach (int[] m in S_(curSheet).Merges)
            {
                if (col >= m[0] && col <= m[2] && row >= m[1] && row <= m[3])
                {
                    col1 = m[0]; row1 = m[1]; col2 = m[2]; row2 = m[3];
                    return 1;
                }
            }
            col1 = col2 = col; row1 = row2 = row;
            return 0;
        }

        /// <summary>Copies the area of the current sheet for a later Paste.</summary>
        public void CopyRange(int col1, int row1, int col2, int row2)
        {
            clipboard = new List<(int, int, CellData)>();
            for (int r = row1; r <= row2; r++)
                for (int c = col1; c <= col2; c++)
                    clipboard.Add((c - col1, r - row1, Get(c, r, curSheet)?.Clone()));
        }

        /// <summary>Pastes the copied area at (col,row) of the current sheet: content and format, or one of them.</summary>
        public void Paste(int col, int row, int mode, int skipBlank, int transpose)
        {
            if (clipboard == null) return;
            foreach ((int dc, int dr, CellData src) in clipboard)
            {
                if (src == null) continue;
                CellData d = Make(col + dc, row + dr, curSheet);
                if (mode != (int)PASTEMODE.PASTEFORMAT) { d.Value = src.Value; d.Formula = src.Formula; }
                if (mode != (int)PASTEMODE.PASTECONTENT) { d.Input = src.Input; d.NumType = src.NumType; d.DropList = src.DropList; d.Tip = src.Tip; d.Note = src.Note; }
            }
            modified = 1;
        }

        // ---- formulas ----
        /// <summary>Declares a function formulas may call ("name" type NAME(params) then help lines); MAXD/MIND take the larger/smaller.</summary>
        public void DefineFunctions(string definition)
        {
            string head = definition.Split('\n')[0];
            int p = head.IndexOf('(');
            string[] words = head.Substring(0, p).Trim().Split(' ');
            functions[words[words.Length - 1]] = definition;
        }

        /// <summary>Works out every formula cell of every sheet (three passes, so cells that use later cells settle).</summary>
        public void CalculateAll()
        {
            for (int pass = 0; pass < 3; pass++)
                for (int s = 0; s < sheets.Count; s++)
                    foreach (KeyValuePair<(int, int), CellData> kv in sheets[s].Cells.ToList())
                        if (!string.IsNullOrEmpty(kv.Value.Formula))
                        {
                            object v = Evaluate(kv.Value.Formula, kv.Key.Item1, kv.Key.Item2, s);
                            if (!Equals(v, kv.Value.Value)) { kv.Value.Old = kv.Value.Value; kv.Value.Value = v; }
                        }
            Invalidate();
        }

        /// <summary>The formula's number, worked out as if it stood at (col,row,sheet); error is 0, or 1 when it cannot be worked out.</summary>
        public double CalcNumFormula(string formula, int col, int row, int sheet, ref int error)
        {
            try
            {
                error = 0;
                return Number(Evaluate(formula, col, row, sheet, true));
            }
            catch (FormatException)
            {
                error = 1;
                return 0;
            }
        }

        private object Evaluate(string formula, int col, int row, int sheet, bool strict = false)
        {
            try
            {
                return new FormulaParser(this, formula.TrimStart('='), sheet).Run();
            }
            catch (FormatException)
            {
                if (strict) throw;
                return null;
            }
        }

        private class FormulaParser
        {
            private readonly AxCell cell;
            private readonly string f;
            private readonly int sheet;
            private int p;

            public FormulaParser(AxCell cell, string f, int sheet) { this.cell = cell; this.f = f; this.sheet = sheet; }

            public object Run()
            {
                object v = Compare();
                Skip();
                if (p < f.Length) throw new FormatException("Unexpected '" + f.Substring(p) + "'");
                return v;
            }

            private void Skip() { while (p < f.Length && char.IsWhiteSpace(f[p])) p++; }
            private bool Eat(string s) { Skip(); if (string.CompareOrdinal(f, p, s, 0, s.Length) == 0) { p += s.Length; return true; } return false; }

            private object Compare()
            {
                object a = Sum();
                foreach (string op in new[] { ">=", "<=", "<>", "!=", "==", "=", ">", "<" })
                {
                    if (Eat(op))
                    {
                        object b = Sum();
                        int c = a is string || b is string ? string.CompareOrdinal(CellText(a), CellText(b)) : Number(a).CompareTo(Number(b));
                        bool r = op == ">=" ? c >= 0 : op == "<=" ? c <= 0 : op == "<>" || op == "!=" ? c != 0 : op == ">" ? c > 0 : op == "<" ? c < 0 : c == 0;
                        return r ? 1d : 0d;
                    }
                }
                return a;
            }

            private object Sum()
            {
                object a = Product();
                while (true)
                {
                    if (Eat("+")) a = Number(a) + Number(Product());
                    else if (Eat("-")) a = Number(a) - Number(Product());
                    else if (Eat("&")) a = CellText(a) + CellText(Product());
                    else return a;
                }
            }

            private object Product()
            {
                object a = Unary();
                while (true)
                {
                    if (Eat("*")) a = Number(a) * Number(Unary());
                    else if (Eat("/")) { double d = Number(Unary()); a = d == 0 ? 0d : Number(a) / d; }
                    else return a;
                }
            }

            private object Unary()
            {
                if (Eat("-")) return -Number(Unary());
                if (Eat("+")) return Number(Unary());
                return Atom();
            }

            private object Atom()
            {
                Skip();
                if (p >= f.Length) throw new FormatException("Formula ends early");
                if (Eat("(")) { object v = Compare(); if (!Eat(")")) throw new FormatException("Missing )"); return v; }
                if (f[p] == '"')
                {
                    int e = f.IndexOf('"', p + 1);
                    if (e < 0) throw new FormatException("Missing \"");
                    string s = f.Substring(p + 1, e - p - 1);
                    p = e + 1;
                    return s;
                }
                if (char.IsDigit(f[p]) || f[p] == '.')
                {
                    int st = p;
                    while (p < f.Length && (char.IsDigit(f[p]) || f[p] == '.')) p++;
                    return double.Parse(f.Substring(st, p - st), CultureInfo.InvariantCulture);
                }
                int s0 = p;
                while (p < f.Length && char.IsLetter(f[p])) p++;
                string name = f.Substring(s0, p - s0);
                if (name.Length == 0) throw new FormatException("Unexpected '" + f[p] + "'");
                if (Eat("(")) return Call(name);
                int r0 = p;
                while (p < f.Length && char.IsDigit(f[p])) p++;
                if (p == r0) throw new FormatException("Unknown name " + name);
                (int c1, int r1) = (ColumnNumber(name), int.Parse(f.Substring(r0, p - r0)));
                return cell.Get(c1, r1, sheet)?.Value;
            }

            private static int ColumnNumber(string letters)
            {
                int n = 0;
                foreach (char ch in letters.ToUpperInvariant()) n = n * 26 + (ch - 'A' + 1);
                return n;
            }

            private List<object> Args()
            {
                List<object> args = new List<object>();
                if (Eat(")")) return args;
                do
                {
                    Skip();
                    int save = p;
                    int s0 = p;
                    while (p < f.Length && char.IsLetterOrDigit(f[p])) p++;
                    string a = f.Substring(s0, p - s0);
                    if (Eat(":"))
                    {
                        int s1 = p;
                        while (p < f.Length && char.IsLetterOrDigit(f[p])) p++;
                        args.Add(Area(a, f.Substring(s1, p - s1)));
                    }
                    else
                    {
                        p = save;
                        args.Add(Compare());
                    }
                } while (Eat(","));
                if (!Eat(")")) throw new FormatException("Missing )");
                return args;
            }

            private List<object> Area(string from, string to)
            {
                (int c1, int r1) = Address(from);
                (int c2, int r2) = Address(to);
                List<object> list = new List<object>();
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                        list.Add(cell.Get(c, r, sheet)?.Value);
                return list;
            }

            private static (int, int) Address(string a)
            {
                int i = 0;
                while (i < a.Length && char.IsLetter(a[i])) i++;
                if (i == 0 || i == a.Length) throw new FormatException("Bad address " + a);
                return (ColumnNumber(a.Substring(0, i)), int.Parse(a.Substring(i)));
            }

            private static IEnumerable<double> Numbers(List<object> args)
            {
                foreach (object a in args)
                {
                    if (a is List<object> l) foreach (object x in l) yield return Number(x);
                    else yield return Number(a);
                }
            }

            private object Call(string name)
            {
                List<object> args = Args();
                switch (name.ToUpperInvariant())
                {
                    case "SUM": return Numbers(args).Sum();
                    case "MAX": case "MAXD": return Numbers(args).DefaultIfEmpty(0).Max();
                    case "MIN": case "MIND": return Numbers(args).DefaultIfEmpty(0).Min();
                    case "ABS": return Math.Abs(Number(args[0]));
                    case "ROUND": return Math.Round(Number(args[0]), args.Count > 1 ? (int)Number(args[1]) : 0, MidpointRounding.AwayFromZero);
                    case "IF": return Number(args[0]) != 0 ? args[1] : (args.Count > 2 ? args[2] : 0d);
                    default: throw new FormatException("Unknown function " + name);
                }
            }
        }

        // ---- workbook file form ----
        public void ReadFromBuffer(byte[] buffer)
        {
            using (MemoryStream ms = new MemoryStream(buffer)) Load(ms);
        }

        public void SaveToBuffer(ref object buffer)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Save(ms, sheets);
                buffer = ms.ToArray();
            }
        }

        public int OpenFile(string fileName, string password)
        {
            using (FileStream fs = File.OpenRead(fileName)) Load(fs);
            return 1;
        }

        public int SaveFile(string fileName, int type)
        {
            using (FileStream fs = File.Create(fileName)) Save(fs, sheets);
            return 1;
        }

        /// <summary>Adds count sheets from index on (all when -1) to the end of the workbook file fileName.</summary>
        public int InsertSheetToFile(int index, int count, string fileName, int position)
        {
            List<Sheet> book;
            using (FileStream fs = File.OpenRead(fileName)) book = Read(fs);
            book.AddRange(count < 0 ? sheets.Skip(index) : sheets.Skip(index).Take(count));
            using (FileStream fs = File.Create(fileName)) Save(fs, book);
            return 1;
        }

        public void closefile()
        {
            sheets = new List<Sheet> { new Sheet { Name = "第1页" } };
            curSheet = 0; modified = 0; topRow = leftCol = 1;
            Invalidate();
        }

        private void Load(Stream s)
        {
            sheets = Read(s);
            curSheet = 0; curCol = 1; curRow = 1; modified = 0; topRow = leftCol = 1;
            Invalidate();
        }

        private static List<Sheet> Read(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            List<Sheet> list = new List<Sheet>();
            foreach (XmlElement se in doc.DocumentElement.SelectNodes("Sheet"))
            {
                Sheet sh = new Sheet { Name = se.GetAttribute("name"), Sized = true };
                int.TryParse(se.GetAttribute("rows"), out sh.Rows);
                int.TryParse(se.GetAttribute("cols"), out sh.Cols);
                foreach (XmlElement ce in se.SelectNodes("C"))
                {
                    CellData d = new CellData();
                    int c = int.Parse(ce.GetAttribute("c")), r = int.Parse(ce.GetAttribute("r"));
                    if (ce.HasAttribute("d")) d.Value = double.Parse(ce.GetAttribute("d"), CultureInfo.InvariantCulture);
                    else if (ce.HasAttribute("v")) d.Value = ce.GetAttribute("v");
                    if (ce.HasAttribute("f")) d.Formula = ce.GetAttribute("f");
                    if (ce.HasAttribute("note")) d.Note = ce.GetAttribute("note");
                    if (ce.HasAttribute("tip")) d.Tip = ce.GetAttribute("tip");
                    if (ce.HasAttribute("list")) d.DropList = ce.GetAttribute("list");
                    if (ce.HasAttribute("input")) d.Input = int.Parse(ce.GetAttribute("input"));
                    if (ce.HasAttribute("num")) d.NumType = int.Parse(ce.GetAttribute("num"));
                    sh.Cells[(c, r)] = d;
                    sh.Rows = Math.Max(sh.Rows, r); sh.Cols = Math.Max(sh.Cols, c);
                }
                foreach (XmlElement he in se.SelectNodes("HiddenRow")) sh.HiddenRows.Add(int.Parse(he.GetAttribute("r")));
                foreach (XmlElement he in se.SelectNodes("HiddenCol")) sh.HiddenCols.Add(int.Parse(he.GetAttribute("c")));
                foreach (XmlElement me in se.SelectNodes("Merge"))
                    sh.Merges.Add(new[] { int.Parse(me.GetAttribute("c1")), int.Parse(me.GetAttribute("r1")), int.Parse(me.GetAttribute("c2")), int.Parse(me.GetAttribute("r2")) });
                list.Add(sh);
            }
            if (list.Count == 0) throw new InvalidDataException("The workbook has no sheet.");
            return list;
        }

        private static void Save(Stream stream, List<Sheet> book)
        {
            XmlWriterSettings ws = new XmlWriterSettings { Encoding = new UTF8Encoding(false), Indent = false };
            using (XmlWriter w = XmlWriter.Create(stream, ws))
            {
                w.WriteStartElement("CellBook");
                foreach (Sheet sh in book)
                {
                    w.WriteStartElement("Sheet");
                    w.WriteAttributeString("name", sh.Name ?? "");
                    w.WriteAttributeString("rows", sh.Rows.ToString());
                    w.WriteAttributeString("cols", sh.Cols.ToString());
                    foreach (KeyValuePair<(int, int), CellData> kv in sh.Cells.OrderBy(k => k.Key.Item2).ThenBy(k => k.Key.Item1))
                    {
                        CellData d = kv.Value;
                        w.WriteStartElement("C");
                        w.WriteAttributeString("c", kv.Key.Item1.ToString());
                        w.WriteAttributeString("r", kv.Key.Item2.ToString());
                        if (d.Value is double dv) w.WriteAttributeString("d", dv.ToString("R", CultureInfo.InvariantCulture));
                        else if (d.Value != null) w.WriteAttributeString("v", Convert.ToString(d.Value));
                        if (d.Formula != null) w.WriteAttributeString("f", d.Formula);
                        if (d.Note != null) w.WriteAttributeString("note", d.Note);
                        if (d.Tip != null) w.WriteAttributeString("tip", d.Tip);
                        if (d.DropList != null) w.WriteAttributeString("list", d.DropList);
                        if (d.Input != 0) w.WriteAttributeString("input", d.Input.ToString());
                        if (d.NumType != 0) w.WriteAttributeString("num", d.NumType.ToString());
                        w.WriteEndElement();
                    }
                    foreach (int r in sh.HiddenRows.OrderBy(x => x)) { w.WriteStartElement("HiddenRow"); w.WriteAttributeString("r", r.ToString()); w.WriteEndElement(); }
                    foreach (int c in sh.HiddenCols.OrderBy(x => x)) { w.WriteStartElement("HiddenCol"); w.WriteAttributeString("c", c.ToString()); w.WriteEndElement(); }
                    foreach (int[] m in sh.Merges)
                    {
                        w.WriteStartElement("Merge");
                        w.WriteAttributeString("c1", m[0].ToString()); w.WriteAttributeString("r1", m[1].ToString());
                        w.WriteAttributeString("c2", m[2].ToString()); w.WriteAttributeString("r2", m[3].ToString());
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        // ---- state, view, print ----
        public int IsModified() { return modified; }
        public void SetModified(int value) { modified = value; }
        public void ReDraw() { Invalidate(); }
        /// <summary>Ends the edit in progress; the stand-in edits no cell in place, so there is none.</summary>
        public void SaveEdit() { }

        public void ShowHScroll(int show, int sheet) { if (show == 0) hiddenHScroll.Add(sheet); else hiddenHScroll.Remove(sheet); Invalidate(); }
        public void ShowVScroll(int show, int sheet) { if (show == 0) hiddenVScroll.Add(sheet); else hiddenVScroll.Remove(sheet); Invalidate(); }
        public void ShowSheetLabel(int show, int sheet) { }
        public void ShowSideLabel(int show, int sheet) { if (show == 0) hiddenSideLabel.Add(sheet); else hiddenSideLabel.Remove(sheet); }
        public void ShowTopLabel(int show, int sheet) { if (show == 0) hiddenTopLabel.Add(sheet); else hiddenTopLabel.Remove(sheet); }
        public void ShowPageBreak(int show) { }

        /// <summary>Prints the sheet as a grid of its cell texts on the default printer.</summary>
        public void PrintSheet(int method, int sheet)
        {
            using (System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument())
            {
                doc.PrintPage += (o, e) => { Draw(e.Graphics, sheet, e.MarginBounds.Location, 1, 1); e.HasMorePages = false; };
                doc.Print();
            }
        }

        public void PrintPreview(int mode, int sheet)
        {
            using (System.Drawing.Printing.PrintDocument doc = new System.Drawing.Printing.PrintDocument())
            using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = doc })
            {
                doc.PrintPage += (o, e) => { Draw(e.Graphics, sheet, e.MarginBounds.Location, 1, 1); e.HasMorePages = false; };
                dlg.ShowDialog(FindForm());
            }
        }

        public void PrintPageSetup()
        {
            using (PageSetupDialog dlg = new PageSetupDialog { PageSettings = new System.Drawing.Printing.PageSettings() }) dlg.ShowDialog(FindForm());
        }

        /// <summary>Asks for a file name and writes the current sheet's cells to it, one row a line, tab between cells.</summary>
        public void ExportExcelDlg()
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel (*.xls)|*.xls" })
            {
                if (dlg.ShowDialog(FindForm()) != DialogResult.OK) return;
                Sheet sh = S_(curSheet);
                StringBuilder sb = new StringBuilder();
                for (int r = 1; r <= sh.Rows; r++)
                {
                    for (int c = 1; c <= sh.Cols; c++) sb.Append(c > 1 ? "\t" : "").Append(GetCellString(c, r, curSheet));
                    sb.AppendLine();
                }
                File.WriteAllText(dlg.FileName, sb.ToString(), Encoding.Unicode);
            }
        }

        private const int CellW = 90, CellH = 20;

        // Draws the sheet from row1 and col1 on.
        private void Draw(Graphics g, int sheet, Point origin, int col1, int row1)
        {
            Sheet sh = S_(sheet);
            using (Pen pen = new Pen(Color.Silver))
            {
                int y = origin.Y;
                for (int r = row1; r <= sh.Rows; r++)
                {
                    if (sh.HiddenRows.Contains(r)) continue;
                    int x = origin.X;
                    for (int c = col1; c <= sh.Cols; c++)
                    {
                        if (sh.HiddenCols.Contains(c)) continue;
                        CellData d = Get(c, r, sheet);
                        Rectangle rc = new Rectangle(x, y, CellW, CellH);
                        g.DrawRectangle(pen, rc);
                        if (d != null) TextRenderer.DrawText(g, CellText(d.Value), Font, rc, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        if (sheet == curSheet && c == curCol && r == curRow) g.DrawRectangle(Pens.Black, x + 1, y + 1, CellW - 2, CellH - 2);
                        x += CellW;
                    }
                    y += CellH;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (curSheet >= sheets.Count) return;
            Scrolls();
            Draw(e.Graphics, curSheet, Point.Empty, leftCol, topRow);
        }

        // The column and row drawn at x, y (hidden ones take no room).
        private int ColAt(int x)
        {
            int c = leftCol;
            for (; x >= 0; c++) if (!S_(curSheet).HiddenCols.Contains(c)) x -= CellW;
            return c - 1;
        }

        private int RowAt(int y)
        {
            int r = topRow;
            for (; y >= 0; r++) if (!S_(curSheet).HiddenRows.Contains(r)) y -= CellH;
            return r - 1;
        }

        /// <summary>A click moves the cursor to the cell under the mouse, after the form approves it.</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            EndEdit(true);
            Focus();
            int col = ColAt(e.X), row = RowAt(e.Y);
            _DCell2000Events_MouseLClickEvent ev = new _DCell2000Events_MouseLClickEvent(col, row);
            MouseLClick?.Invoke(this, ev);
            if (ev.approve != 0) MoveToCell(col, row);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            MouseDClick?.Invoke(this, new _DCell2000Events_MouseDClickEvent(ColAt(e.X), RowAt(e.Y)));
            StartEdit(null);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseMoving?.Invoke(this, new _DCell2000Events_MouseMovingEvent(ColAt(e.X), RowAt(e.Y)));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            KeyDownEvent?.Invoke(this, new _DCell2000Events_KeyDownEvent((int)e.KeyCode, e.Control ? 2 : e.Shift ? 1 : 0));
            // The arrow keys move the cursor; Enter and F2 edit the current cell, as in the real sheet.
            int dc = e.KeyCode == Keys.Left ? -1 : e.KeyCode == Keys.Right ? 1 : 0, dr = e.KeyCode == Keys.Up ? -1 : e.KeyCode == Keys.Down ? 1 : 0;
            if (dc != 0 || dr != 0) MoveToCell(Math.Max(1, curCol + dc), Math.Max(1, curRow + dr));
            else if (e.KeyCode == Keys.F2 || e.KeyCode == Keys.Enter) StartEdit(null);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            Keys k = keyData & Keys.KeyCode;
            return k == Keys.Left || k == Keys.Right || k == Keys.Up || k == Keys.Down || k == Keys.Enter || base.IsInputKey(keyData);
        }

        /// <summary>A character typed on a cell that takes input starts editing it with that character.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!char.IsControl(e.KeyChar)) { StartEdit(e.KeyChar.ToString()); e.Handled = true; }
        }

        private TextBox editor;
        private ComboBox list;  // the editor of a list cell: its items to pick from

        // An editor box: Enter or leaving it puts its text in, Escape drops it.
        private T Box<T>(T box) where T : Control
        {
            box.Visible = false;
            box.KeyDown += (o, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; EndEdit(true); }
                else if (e.KeyCode == Keys.Escape) { e.SuppressKeyPress = true; EndEdit(false); }
            };
            box.Leave += (o, e) => EndEdit(true);
            Controls.Add(box);
            return box;
        }

        /// <summary>Opens the in-place editor on the current cell (with its text, or with the first typed character); a list
        /// cell opens its items, the picked one put in as typed. Enter or leaving it puts the text in through InputText, Escape drops it.</summary>
        private void StartEdit(string typed)
        {
            if (WorkbookReadonly || GetCellInput(curCol, curRow, curSheet) == (int)CELLSTYLE.NO_OPEN_CELLOR) return;
            if (editor == null)
            {
                editor = Box(new TextBox { BorderStyle = BorderStyle.None });
                list = Box(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
                list.SelectionChangeCommitted += (o, e) => EndEdit(true);
            }
            string items = Get(curCol, curRow, curSheet)?.DropList, text = typed ?? GetCellString(curCol, curRow, curSheet);
            Control box = items == null ? editor : (Control)list;
            Sheet sh = S_(curSheet);
            int x = 0, y = 0;
            for (int c = leftCol; c < curCol; c++) if (!sh.HiddenCols.Contains(c)) x += CellW;
            for (int r = topRow; r < curRow; r++) if (!sh.HiddenRows.Contains(r)) y += CellH;
            box.Bounds = new Rectangle(x + 2, y + 3, CellW - 4, CellH - 5);
            if (items == null) editor.Text = text;
            else
            {
                list.Items.Clear();
                list.Items.AddRange(items.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));
                list.SelectedIndex = typed == null ? list.FindStringExact(text) : list.FindString(typed);
            }
            box.Visible = true;
            box.Focus();
            if (items == null) editor.SelectionStart = editor.Text.Length;
            else list.DroppedDown = true;
        }

        private void EndEdit(bool keep)
        {
            Control box = editor != null && editor.Visible ? editor : list != null && list.Visible ? (Control)list : null;
            if (box == null) return;
            box.Visible = false;
            list.DroppedDown = false;
            Focus();
            if (keep && InputText(box.Text) && !CalcManaually) CalculateAll();
        }

        /// <summary>Puts text typed for the current cell into it, as a person typing into the sheet would: the form
        /// approves the edit (EditFinish), then the change is announced (ChangeCell). Read-only cells and workbooks take nothing.</summary>
        public bool InputText(string text)
        {
            if (WorkbookReadonly || GetCellInput(curCol, curRow, curSheet) == (int)CELLSTYLE.NO_OPEN_CELLOR) return false;
            _DCell2000Events_EditFinishEvent ev = new _DCell2000Events_EditFinishEvent(text);
            EditFinish?.Invoke(this, ev);
            if (ev.approve == 0) return false;
            int num = GetCellNumType(curCol, curRow, curSheet);
            if (num != (int)CELLBOOL.CELLBOOL_TEXT && double.TryParse(ev.text, NumberStyles.Any, CultureInfo.InvariantCulture, out double d) && num != 0)
                SetCellDouble(curCol, curRow, curSheet, d);
            else
                SetCellString(curCol, curRow, curSheet, ev.text);
            ChangeCell?.Invoke(this, new _DCell2000Events_ChangeCellEvent(curCol, curRow));
            return true;
        }
    }
}
