/*
 * Holds a year string, a month string and a TableName together as a mutable record, and each
 * property reads and writes its field directly.
 */
using PeldaLin.GARVODOR.PTFrameWork;

namespace PeldaLin.GARVODOR.FTDeclaration
{
    public class HistoryData
    {
        /// <summary>
        /// Year and month are stored as text without any check, so null or empty values pass
        /// through.
        /// </summary>
        private string m_Year;
        private string m_Month;
        private TableName m_tn;

        public string HistoryYear
        {
            get { return m_Year; }
            set { m_Year = value; }
        }

        public string HistoryMonth
        {
            get { return m_Month; }
            set { m_Month = value; }
        }

        public TableName TableName
        {
            get { return m_tn; }
            set { m_tn = value; }
        }
    }
}
