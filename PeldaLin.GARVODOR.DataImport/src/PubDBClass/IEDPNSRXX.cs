using System;
using System.Collections;
using System.Data;
using telnozo.util;
using Data = telnozo.Data;

namespace PubDBClass
{
	/// <summary>
	/// An employee (GARVODOR_NSRXX) of the current taxpayer, or one read from the finance software
	/// through the template's GARVODOR_NSRXX SQL, whose columns carry the GARVODOR_NSRXX column names
	/// (gh, xmzw, sfzzlx, sfzzhm, gj). BChoice marks the rows chosen for import.
	/// </summary>
	public class IEDPNSRXX
	{
		public int ID { get; set; }
		public string GH { get; set; } = "";
		public string XMZW { get; set; } = "";
		public string SFZZLX { get; set; } = "";
		public string SFZZHM { get; set; } = "";
		public string GJ { get; set; } = "";
		public int ZT { get; set; }
		public string IsXSFYDBGRY { get; set; } = "";
		public bool BChoice { get; set; }

		/// <summary>The taxpayer's employees.</summary>
		public static IList FindAll()
		{
			IList lst = new ArrayList();
			DataSet ds = Data.Connection.ExecuteDataSet("select * from GARVODOR_NSRXX where NSRDZDAH = '" + PTWAItem.SqlText(Data.ApplicationConfig.TaxRegCode) + "' order by ID");
			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				IEDPNSRXX nr = FromRow(dr);
				nr.ID = Convert.ToInt32(dr["ID"]);
				nr.ZT = DataUtil.FieldInt(dr["zt"]);
				nr.IsXSFYDBGRY = dr.Table.Columns.Contains("IsXSFYDBGRY") ? DataUtil.FieldString(dr["IsXSFYDBGRY"]) : "";
				lst.Add(nr);
			}
			return lst;
		}

		/// <summary>The finance software's employees (its GARVODOR_NSRXX SQL).</summary>
		public static IList FindAll(FinSoftChoice fs)
		{
			IList lst = new ArrayList();
			foreach (DataRow dr in PTWAItem.ExternalQuery(fs, fs.NSRTableSQL).Rows)
				lst.Add(FromRow(dr));
			return lst;
		}

		private static IEDPNSRXX FromRow(DataRow dr)
		{
			IEDPNSRXX nr = new IEDPNSRXX();
			nr.GH = Col(dr, "gh");
			nr.XMZW = Col(dr, "xmzw");
			nr.SFZZLX = Col(dr, "sfzzlx");
			nr.SFZZHM = Col(dr, "sfzzhm");
			nr.GJ = Col(dr, "gj");
			return nr;
		}

		private static string Col(DataRow dr, string name)
		{
			return dr.Table.Columns.Contains(name) ? DataUtil.FieldString(dr[name]).Trim() : "";
		}

		/// <summary>Inserts of the chosen employees for the current taxpayer.</summary>
		public static IList GetUpdateSql(IList lst)
		{
			IList sqls = new ArrayList();
			foreach (IEDPNSRXX nr in lst)
			{
				if (!nr.BChoice)
					continue;
				sqls.Add("insert into GARVODOR_NSRXX(NSRDZDAH,gh,xmzw,sfzzlx,sfzzhm,gj,zt) values('" + PTWAItem.SqlText(Data.ApplicationConfig.TaxRegCode) + "','" +
					PTWAItem.SqlText(nr.GH) + "','" + PTWAItem.SqlText(nr.XMZW) + "','" + PTWAItem.SqlText(nr.SFZZLX) + "','" +
					PTWAItem.SqlText(nr.SFZZHM) + "','" + PTWAItem.SqlText(nr.GJ) + "',0)");
			}
			return sqls;
		}
	}
}
