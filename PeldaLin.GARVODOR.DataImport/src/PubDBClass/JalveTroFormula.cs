/*
 * Loads every row of PT_WA_Formula, ordered by iOrder, into an ArrayList of JalveTroFormula
 * objects. Each of the three string properties is read through DataUtil.FieldString. The table is
 * queried again on every call.
 */
using System.Collections;
using System.Data;
using telnozo.util;
using Data = telnozo.Data;

namespace PubDBClass
{
	/// <summary>A function of the tax-formula language, listed for the formula editor (PT_WA_Formula).</summary>
	public class JalveTroFormula
	{
		public string CFunName { get; set; }
		public string CFunParams { get; set; }
		public string CFunMemo { get; set; }

		public static IList FindAll()
		{
			IList lst = new ArrayList();
			foreach (DataRow dr in Data.Connection.ExecuteDataSet("select cFunName, cFunParams, cFunMemo from PT_WA_Formula order by iOrder").Tables[0].Rows)
				lst.Add(new JalveTroFormula { CFunName = DataUtil.FieldString(dr["cFunName"]), CFunParams = DataUtil.FieldString(dr["cFunParams"]), CFunMemo = DataUtil.FieldString(dr["cFunMemo"]) });
			return lst;
		}
	}
}
