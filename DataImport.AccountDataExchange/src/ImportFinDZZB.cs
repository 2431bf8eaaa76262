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
    /// Splits the account structure text at its commas and returns the length given for
    /// grade iGrade (1-based). It returns 0 when there is no such grade.
    /// </summary>
    public int GradeLenth(int iGrade)
    {
        string[] grades = _subjectStructure.Split(',');
        if (iGrade < 1 || iGrade > grades.Length)
        {
            return 0;
        }
        // The text handed to StrToInt is the single entry for this grade.
        return util.StrToInt(grades[iGrade - 1].Trim());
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
