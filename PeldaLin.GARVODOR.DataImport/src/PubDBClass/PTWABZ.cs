/*
 * Reads the exchange rates for one year and month into PTWABZ objects sorted by currency code. The
 * year and period are passed through PTWAItem.SqlText before they are placed in the quoted query
 * text. A month with no rates gives an empty list.
 */
using System;
using System.Collections;
using System.Data;
using telnozo.util;
using Data = telnozo.Data;

namespace PubDBClass
{
	/// <summary>A currency with its rate to RMB for a year and month (GARVODOR_ExchangeRates).</summary>
	public class PTWABZ
	{
		public string CCurrencyCode { get; set; }
		public string CCurrencyName { get; set; }
		public double RMBHL { get; set; }

		public static IList FindAll(string AccYear, string AccPeriod)
		{
			IList lst = new ArrayList();
			DataSet ds = Data.Connection.ExecuteDataSet("select BZ_DM, BZ_MC, Rate from GARVODOR_ExchangeRates where RateYear = '" +
				PTWAItem.SqlText(AccYear) + "' and RateMonth = '" + PTWAItem.SqlText(AccPeriod) + "' order by BZ_DM");
			foreach (DataRow dr in ds.Tables[0].Rows)
				lst.Add(new PTWABZ { CCurrencyCode = DataUtil.FieldString(dr["BZ_DM"]), CCurrencyName = DataUtil.FieldString(dr["BZ_MC"]), RMBHL = DataUtil.FieldDouble(dr["Rate"]) });
			return lst;
		}
	}
}
