/*
 * Holds one exchange rate for a currency code and name, for the year and month given in rYear and
 * rMonth.
 */
namespace PeldaLin.GARVODOR.GlobalInfo
{
	/// <summary>
	/// 币种汇率（GARVODOR_ExchangeRates 的一行）
	/// </summary>
	public struct Currency
	{
		public string BZ_DM;
		public string BZ_MC;
		public double Rate;
		public int rYear;
		public int rMonth;
	}
}
