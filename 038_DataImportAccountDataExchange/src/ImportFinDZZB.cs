using System;
using System.Data;
using JalraDex.util;

namespace DataImport.AccountDataExchange
{
	/// <summary>
	/// Header values of the ledger, taken from the single-row s100 table.
	/// </summary>
	public class ImportFinDZZB
	{
		public ImportFinDZZB()
		{
		}
        private string _subjectStructure;
        /// <summary>
        /// 科目结构
        /// </summary>
    public string SubjectStructure
        {
            get { return _subjectStructure; }
            set { _subjectStructure = value; }
        }

        private string _cYear;
        /// <summary>
        /// 年度
        /// </summary>
    public string CYear
        {
            get { return _cYear; }
            set { _cYear = value; }
        }

        private string _cAccMoneyName;
        /// <summary>
        /// 本位币
        /// </summary>
    public string CAccMoneyName
        {
            get { return _cAccMoneyName; }
            set { _cAccMoneyName = value; }
        }

    /// <summary>
    /// Looks for commas in the account structure text, searching backward from the positions
    /// iGrade-1 and iGrade. It returns 0 when there is no comma at or before iGrade-1.
    /// </summary>
    public int GradeLenth(int iGrade)
    {
        int iSubjectStart = _subjectStructure.LastIndexOf(",", iGrade - 1);
        if (iSubjectStart == -1)
        {
            return 0;
        }
        int iSubjectEnd = _subjectStructure.LastIndexOf(",", iGrade);
        if (iSubjectEnd == -1)
        {
            iSubjectEnd = _subjectStructure.Length - 1;
        }
        // The slice starts at the found comma itself, so the text handed to StrToInt begins with
        // ",".
        return util.StrToInt(_subjectStructure.Substring(iSubjectStart, iSubjectEnd - iSubjectStart));
    }

    /// <summary>
    /// Expects exactly one row, as SetSectionValue produces. Any other count gives null.
    /// </summary>
    public static ImportFinDZZB DataExchangerTableToClass(DataTable ExchangerTable)
    {
        if (ExchangerTable.Rows.Count != 1)
        {
            return null;
        }
        ImportFinDZZB finDZZB = new ImportFinDZZB();
        finDZZB.CYear = ExchangerTable.Rows[0]["109"].ToString();
        finDZZB.CAccMoneyName = ExchangerTable.Rows[0]["110"].ToString();
        finDZZB.SubjectStructure = ExchangerTable.Rows[0]["111"].ToString();
        return finDZZB;
    }
        
	}
}
