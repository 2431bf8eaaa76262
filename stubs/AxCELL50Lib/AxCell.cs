// Stands in for the Cell spreadsheet ActiveX wrapper AxCELL50Lib.AxCell (not served): cells held per (col, row, sheet).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AxCELL50Lib
{
    public class AxCell : Control
    {
        private readonly Dictionary<(int, int, int), object> cells = new Dictionary<(int, int, int), object>();

        public string GetCellString(int col, int row, int sheet)
        {
            return cells.TryGetValue((col, row, sheet), out object v) ? Convert.ToString(v) : "";
        }

        public double GetCellDouble(int col, int row, int sheet)
        {
            return cells.TryGetValue((col, row, sheet), out object v) && double.TryParse(Convert.ToString(v), out double d) ? d : 0;
        }

        public void SetCellString(int col, int row, int sheet, string value) { cells[(col, row, sheet)] = value; }

        public void SetCellDouble(int col, int row, int sheet, double value) { cells[(col, row, sheet)] = value; }
    }
}
