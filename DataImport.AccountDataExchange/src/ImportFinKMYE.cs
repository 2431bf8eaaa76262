/*
 * Turns the rows of the filled "s300" balance table into ImportFinKMYE objects. Columns are
 * addressed by node ID, the names AccountData.InitSection gave them, so "301" is the subject code
 * and "316" the accounting period. Amounts pass through util.StrToFloat.
 */
using System.Collections;
using System.Data;
using JalraDex.util;

namespace DataImport.AccountDataExchange
{
	public class ImportFinKMYE
	{
		public ImportFinKMYE()
		{
		}
        private string _cSubjectCode;
        /// <summary>
        /// 科目编码
        /// </summary>
        public string CSubjectCode
        {
            get { return _cSubjectCode; }
            set { _cSubjectCode = value; }
        }

        private string _cCurrencyName;
        /// <summary>
        /// 币种
        /// </summary>
        public string CCurrencyName
        {
            get { return _cCurrencyName; }
            set { _cCurrencyName = value; }
        }

        /// <summary>
        /// 借方发生额
        /// </summary>
        private decimal _dDebit;
        public decimal DDebit
        {
            get { return _dDebit; }
            set { _dDebit = value; }
        }

        /// <summary>
        /// 贷方发生额
        /// </summary>
        private decimal _dCredit;
        public decimal DCredit
        {
            get { return _dCredit; }
            set { _dCredit = value; }
        }

        /// <summary>
        /// 期初余额
        /// </summary>
        private decimal _dPSBala;
        public decimal DPSBala
        {
            get { return _dPSBala; }
            set { _dPSBala = value; }
        }

        /// <summary>
        /// 期末余额
        /// </summary>
        private decimal _dPEBala;
        public decimal DPEBala
        {
            get { return _dPEBala; }
            set { _dPEBala = value; }
        }

        private string _cPeriod;
        /// <summary>
        /// 会计月度
        /// </summary>
        public string CPeriod
        {
            get { return _cPeriod; }
            set { _cPeriod = value; }
        }

        /// <summary>
        /// Reads only seven of the sixteen columns, skipping the quantities, the foreign-currency
        /// amounts and 303. Each indexed column must exist in the row's table, or the DataRow
        /// indexer throws; ToString on a DBNull cell gives "".
        /// </summary>
        public static ImportFinKMYE DataRowToClass(DataRow DataExchangerRow)
        {
            ImportFinKMYE finKMYE = new ImportFinKMYE();
            finKMYE.CSubjectCode = DataExchangerRow["301"].ToString();
            finKMYE.CCurrencyName = DataExchangerRow["302"].ToString();
            // The opening balance comes from 304, the debit and credit totals from 307 and 310,
            // and the closing balance from 313.
            finKMYE.DPSBala = util.StrToFloat(DataExchangerRow["304"].ToString());
            finKMYE.DDebit = util.StrToFloat(DataExchangerRow["307"].ToString());
            finKMYE.DCredit = util.StrToFloat(DataExchangerRow["310"].ToString());
            finKMYE.DPEBala = util.StrToFloat(DataExchangerRow["313"].ToString());
            finKMYE.CPeriod = DataExchangerRow["316"].ToString();
            return finKMYE;
        }

        /// <summary>
        /// Produces one object per row, in table order; an empty table yields an empty list.
        /// </summary>
        public static IList DataExchangerTableToClass(DataTable ExchangerTable)
        {
            int iRow = ExchangerTable.Rows.Count;
            // The list is non-generic, so callers cast each item back to ImportFinKMYE.
            IList finKMYEList = new ArrayList();
            for (int i = 0; i < iRow; i++)
            {
                finKMYEList.Add(DataRowToClass(ExchangerTable.Rows[i]));
            }
            return finKMYEList;
        }

        
	}
}
