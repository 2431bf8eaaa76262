/*
 * Locates one cell of a report by row, column and page, and carries the report code and the cell's
 * value as a string. The class only stores these values and does not check their ranges.
 */
using PeldaLin.GARVODOR.BaseClasses;
using JalraDex;          


namespace ElriVia
{
    public class Cell
    {
        private int _iRow;

        /// <summary>
        /// 行
        /// </summary>
        public int IRow 
        {
            get { return _iRow; }
            set { _iRow = value; }
        }

        private int _iCol;

        /// <summary>
        /// 列
        /// </summary>
        public int ICol 
        {
            get { return _iCol; }
            set { _iCol = value; }
        }

        /// <summary>
        /// Row, column and page are ints that default to 0 when never set, so a stored 0 cannot be
        /// told apart from a missing value here.
        /// </summary>
        private int _iPage;

        /// <summary>
        /// 页码
        /// </summary>
        public int IPage 
        {
            get { return _iPage; }
            set { _iPage = value; }
        }


        private string _cRepCode;

        /// <summary>
        /// 报表代码
        /// </summary>
        public string CRepCode 
        {
            get { return _cRepCode; }
            set { _cRepCode = value; }
        }

        
        private string _cCellValue;

        /// <summary>
        /// 取值
        /// </summary>
        public string CCellValue 
        {
            get { return _cCellValue; }
            set { _cCellValue = value; }
        }
    }
}
