using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using telnozo.util;
using Data = telnozo.Data;

namespace PubDBClass
{
	/// <summary>
	/// A wage item (PT_WA_Item) of the current taxpayer, or one read from the finance software
	/// through the template's PT_WA_Item SQL. BValueType: "1" number, "2" text, "3" date, "0" unset.
	/// </summary>
	public class PTWAItem
	{
		private int _iWAItemID;
		private string _cName = "";
		private string _cFieldName = "";
		private string _bValueType = "1";

		public int IWAItemID { get { return _iWAItemID; } set { _iWAItemID = value; } }
		public string CName { get { return _cName; } set { _cName = value; } }
		public string CFieldName { get { return _cFieldName; } set { _cFieldName = value; } }
		public string BValueType { get { return _bValueType; } set { _bValueType = value; } }
		/// <summary>The value type as the grids show it.</summary>
		public string ValueType { get { return _bValueType == "1" ? "数值" : _bValueType == "2" ? "字符" : _bValueType == "3" ? "日期" : ""; } }

		/// <summary>The taxpayer's wage items in entry order.</summary>
		public static IList FindAll()
		{
			return Find("select * from PT_WA_Item where cTaxRegCode = '" + SqlText(Data.ApplicationConfig.TaxRegCode) + "' order by iWAItemID");
		}

		/// <summary>The taxpayer's wage items ordered by name.</summary>
		public static IList FindAllOrderByName()
		{
			return Find("select * from PT_WA_Item where cTaxRegCode = '" + SqlText(Data.ApplicationConfig.TaxRegCode) + "' order by cName");
		}

		/// <summary>The wage items of the finance software: its PT_WA_Item SQL, whose first column is the name
		/// (a second column, when present, the source field name).</summary>
		public static IList FindAll(FinSoftChoice fs)
		{
			IList lst = new ArrayList();
			DataTable dt = ExternalQuery(fs, fs.WAItemSQL);
			foreach (DataRow dr in dt.Rows)
			{
				PTWAItem wai = new PTWAItem();
				wai.CName = DataUtil.FieldString(dr[0]).Trim();
				wai.CFieldName = dt.Columns.Count > 1 ? DataUtil.FieldString(dr[1]).Trim() : "";
				lst.Add(wai);
			}
			return lst;
		}

		/// <summary>Index of the item named WAItemName in lst, -1 when none.</summary>
		public static int WAItemNameIndex(string WAItemName, IList lst)
		{
			for (int i = 0; i < lst.Count; i++)
			{
				if (((PTWAItem)lst[i]).CName == WAItemName)
					return i;
			}
			return -1;
		}

		/// <summary>Inserts of the given items for the current taxpayer.</summary>
		public static IList GetUpdateSql(IList lst)
		{
			IList sqls = new ArrayList();
			foreach (PTWAItem wai in lst)
			{
				sqls.Add("insert into PT_WA_Item(cName,cFieldName,bValueType,cTaxRegCode) values('" + SqlText(wai.CName) + "','" +
					SqlText(wai.CFieldName) + "','" + SqlText(wai.BValueType) + "','" + SqlText(Data.ApplicationConfig.TaxRegCode) + "')");
			}
			return sqls;
		}

		private static IList Find(string sql)
		{
			IList lst = new ArrayList();
			IDataReader dr = Data.Connection.ExecuteReader(sql);
			try
			{
				while (dr.Read())
				{
					PTWAItem wai = new PTWAItem();
					wai.IWAItemID = Convert.ToInt32(dr["iWAItemID"]);
					wai.CName = DataUtil.FieldString(dr["cName"]);
					wai.CFieldName = DataUtil.FieldString(dr["cFieldName"]);
					wai.BValueType = DataUtil.FieldString(dr["bValueType"]);
					lst.Add(wai);
				}
			}
			finally
			{
				dr.Close();
			}
			return lst;
		}

		/// <summary>Runs sql on the finance software's database (fs.ConnectionString, an OLE DB string).</summary>
		internal static DataTable ExternalQuery(FinSoftChoice fs, string sql)
		{
			DataTable dt = new DataTable();
			using (OleDbConnection conn = new OleDbConnection(fs.ConnectionString))
			{
				conn.Open();
				new OleDbDataAdapter(sql, conn).Fill(dt);
			}
			return dt;
		}

		internal static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
	}
}
