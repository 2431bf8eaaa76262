/*
 * Carries one formula cell of a report page: its position (page, row, column), the formula and its
 * note, hint text, validity check with its error text, display format, and three string flags for
 * calculation mode, saving and the fund-inflow explanation; it only stores and returns values.
 */
namespace PubDBClass
{
	/// <summary>
	/// FTBusModalReportFormula 的摘要说明。
	/// </summary>
    public class FTBusModalReportFormula
    {
        /// <summary>
        /// Leaves every field at its default: 0 for the three int positions and the ID, null for
        /// all strings.
        /// </summary>
        public FTBusModalReportFormula()
		{
		}

        private int _iReportFormulaID;//主健
        private int _iPageNumber;//页码
        private int _iRow;//所在行
        private int _iCol;//所在列
        private string _cFormula;//表式
        private string _cFormulaMemo;//表式的说明
        private string _cHint;//提示栏的提示内容
        private string _cValid;//表式的有效性
        private string _cValidError;//未通过表式的报错内容
        private string _cShowExpr;//表式值的通用显示格式表式
        /// <summary>
        /// Flags here are kept as strings, not bool, so callers compare text values.
        /// </summary>
        private string _bMustCalu;//表式的计算模式
        private string _bSave;//表式值保存与否
        private string _bZJLR;//需要通过资金流入栏解释的表式

		public int IReportFormulaID
		{
			get{return _iReportFormulaID;}
			set{_iReportFormulaID = value;}
		}
		public int IPageNumber
		{
			get{return _iPageNumber;}
			set{_iPageNumber = value;}
		}
		public int IRow
		{
			get{return _iRow;}
			set{_iRow = value;}
		}
		public int ICol
		{
			get{return _iCol;}
			set{_iCol = value;}
		}
		public string CFormula
		{
			get{return _cFormula;}
			set{_cFormula = value;}
		}
		public string CFormulaMemo
		{
			get{return _cFormulaMemo;}
			set{_cFormulaMemo = value;}
		}
		public string CHint
		{
			get{return _cHint;}
			set{_cHint = value;}
		}
		public string CValid
		{
			get{return _cValid;}
			set{_cValid = value;}
		}
		public string CValidError
		{
			get{return _cValidError;}
			set{_cValidError = value;}
		}
        public string CShowExpr
        {
            get { return _cShowExpr; }
            set { _cShowExpr = value; }
        }
		public string BMustCalu
		{
			get{return _bMustCalu;}
			set{_bMustCalu = value;}
		}
		public string BSave
		{
			get{return _bSave;}
			set{_bSave = value;}
		}
		public string BZJLR
		{
			get{return _bZJLR;}
			set{_bZJLR = value;}
		}
    }
}
