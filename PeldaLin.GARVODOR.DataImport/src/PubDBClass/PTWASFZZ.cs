using System.Collections;
using System.Data;
using telnozo.util;
using Data = telnozo.Data;

namespace PubDBClass
{
	/// <summary>An identity-document type (PT_WA_SFZZ: code and name).</summary>
	public class PTWASFZZ
	{
		public string CCode { get; set; }
		public string CName { get; set; }

		public static IList FindAll()
		{
			IList lst = new ArrayList();
			foreach (DataRow dr in Data.Connection.ExecuteDataSet("select cCode, cName from PT_WA_SFZZ order by cCode").Tables[0].Rows)
				lst.Add(new PTWASFZZ { CCode = DataUtil.FieldString(dr["cCode"]), CName = DataUtil.FieldString(dr["cName"]) });
			return lst;
		}

		/// <summary>The name of the type coded Code in lst, "" when none.</summary>
		public static string GetName(string Code, IList lst)
		{
			foreach (PTWASFZZ s in lst)
				if (s.CCode == Code)
					return s.CName;
			return "";
		}
	}
}
