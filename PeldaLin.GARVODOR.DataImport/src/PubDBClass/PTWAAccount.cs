using System.Collections;
using System.Data;
using telnozo.util;

namespace PubDBClass
{
	/// <summary>A wage account (wage category) of the finance software: its template's WAAccount SQL gives
	/// the id (first column) and the name (second column).</summary>
	public class PTWAAccount
	{
		public string CWAAccountID { get; set; }
		public string CName { get; set; }
		public string CCurrencyCode { get; set; }

		public static IList FindAll(FinSoftChoice fs)
		{
			IList lst = new ArrayList();
			if (util.StringIsEmpty(fs.WAAccountSql))
				return lst;
			foreach (DataRow dr in PTWAItem.ExternalQuery(fs, fs.WAAccountSql).Rows)
				lst.Add(new PTWAAccount { CWAAccountID = DataUtil.FieldString(dr[0]).Trim(), CName = DataUtil.FieldString(dr[dr.Table.Columns.Count > 1 ? 1 : 0]).Trim() });
			return lst;
		}

		/// <summary>The accounts kept here: one per currency of the list (PTWABZ).</summary>
		public static IList FindAll(IList lstBZ)
		{
			IList lst = new ArrayList();
			foreach (PTWABZ bz in lstBZ)
				lst.Add(new PTWAAccount { CWAAccountID = bz.CCurrencyCode, CName = bz.CCurrencyName, CCurrencyCode = bz.CCurrencyCode });
			return lst;
		}
	}
}
