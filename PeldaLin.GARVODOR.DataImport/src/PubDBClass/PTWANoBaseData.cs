using System;
using System.Collections;
using System.Data;
using telnozo.util;

namespace PubDBClass
{
	/// <summary>
	/// One employee's wage figures for a year and month, read from the finance software's wage table
	/// (template node PT_WA_NoBaseData: TableName, YField, PField, OrderField, SQL, FieldMapping). The SQL
	/// gives the employee number (gh), the name (xmzw), the wage account (CWAAccountID, optional) and either
	/// one row per wage item (columns cName and value: FieldMapping false) or one column per item named
	/// as its CFieldName (FieldMapping true).
	/// </summary>
	public class PTWANoBaseData
	{
		public string GH { get; set; }
		public string XMZW { get; set; }
		public string CWAAccountID { get; set; }
		public string CName { get; set; }
		public string Value { get; set; }

		public static IList GetYearList(FinSoftChoice fs)
		{
			return Distinct(fs, fs.WADataYearField);
		}

		public static IList GetPeriodList(FinSoftChoice fs)
		{
			return Distinct(fs, fs.WADataPeriodField);
		}

		private static IList Distinct(FinSoftChoice fs, string field)
		{
			IList lst = new ArrayList();
			foreach (DataRow dr in PTWAItem.ExternalQuery(fs, "select distinct " + field + " from " + fs.WADataTableName + " order by " + field).Rows)
				lst.Add(DataUtil.FieldString(dr[0]).Trim());
			return lst;
		}

		private static DataTable Query(FinSoftChoice fs, string year, string month)
		{
			string where = fs.WADataYearField + " = '" + PTWAItem.SqlText(year) + "' and " + fs.WADataPeriodField + " = '" + PTWAItem.SqlText(month) + "'";
			string sql = "select * from (" + fs.WADataSQL + ") t where " + where;
			if (!util.StringIsEmpty(fs.WADataOrderField))
				sql += " order by " + fs.WADataOrderField;
			return PTWAItem.ExternalQuery(fs, sql);
		}

		/// <summary>The rows (one per employee and item) of the month.</summary>
		public static IList FindAll(FinSoftChoice fs, string year, string month)
		{
			IList lst = new ArrayList();
			foreach (DataRow dr in Query(fs, year, month).Rows)
			{
				lst.Add(new PTWANoBaseData
				{
					GH = DataUtil.FieldString(dr["gh"]).Trim(),
					XMZW = DataUtil.FieldString(dr["xmzw"]).Trim(),
					CWAAccountID = dr.Table.Columns.Contains("CWAAccountID") ? DataUtil.FieldString(dr["CWAAccountID"]).Trim() : "",
					CName = DataUtil.FieldString(dr["cName"]).Trim(),
					Value = DataUtil.FieldString(dr["value"])
				});
			}
			return lst;
		}

		/// <summary>The empty grid table: choice flag, employee number and name, account, one column per item
		/// (named as the item's CFieldName, or its name; captioned with its name).</summary>
		public static DataTable GetDataTable(IList lstWAItem)
		{
			DataSet ds = new DataSet();
			DataTable dt = ds.Tables.Add("WAData");
			dt.Columns.Add("BChoiceFlag", typeof(bool));
			dt.Columns.Add("GARVODOR_NSRGH", typeof(string));
			dt.Columns.Add("GARVODOR_NSRName", typeof(string));
			dt.Columns.Add("CWAAccountID", typeof(string));
			foreach (PTWAItem wai in lstWAItem)
			{
				string name = util.StringIsEmpty(wai.CFieldName) ? wai.CName : wai.CFieldName;
				if (!dt.Columns.Contains(name))
					dt.Columns.Add(name, typeof(string)).Caption = wai.CName;
			}
			return dt;
		}

		/// <summary>Fills dt (from GetDataTable) with the rows of lst, one grid row per employee, all chosen.</summary>
		public static void InitDataTable(IList lst, DataTable dt)
		{
			dt.Rows.Clear();
			foreach (PTWANoBaseData d in lst)
			{
				DataRow row = null;
				foreach (DataRow r in dt.Rows)
					if (DataUtil.FieldString(r["GARVODOR_NSRGH"]) == d.GH) { row = r; break; }
				if (row == null)
				{
					row = dt.NewRow();
					row["BChoiceFlag"] = true;
					row["GARVODOR_NSRGH"] = d.GH;
					row["GARVODOR_NSRName"] = d.XMZW;
					row["CWAAccountID"] = d.CWAAccountID;
					dt.Rows.Add(row);
				}
				foreach (DataColumn dc in dt.Columns)
					if (dc.Caption == d.CName || dc.ColumnName == d.CName)
						row[dc] = d.Value;
			}
			dt.AcceptChanges();
		}

		/// <summary>The month's rows when the SQL gives one column per item: the grid table with them.</summary>
		public static DataTable FindAllFieldMapping(FinSoftChoice fs, string year, string month, IList lstWAItem)
		{
			DataTable dt = GetDataTable(lstWAItem);
			foreach (DataRow src in Query(fs, year, month).Rows)
			{
				DataRow row = dt.NewRow();
				row["BChoiceFlag"] = true;
				row["GARVODOR_NSRGH"] = DataUtil.FieldString(src["gh"]).Trim();
				row["GARVODOR_NSRName"] = DataUtil.FieldString(src["xmzw"]).Trim();
				if (src.Table.Columns.Contains("CWAAccountID"))
					row["CWAAccountID"] = DataUtil.FieldString(src["CWAAccountID"]).Trim();
				foreach (DataColumn dc in dt.Columns)
					if (dc.Ordinal > 3 && src.Table.Columns.Contains(dc.ColumnName))
						row[dc] = DataUtil.FieldString(src[dc.ColumnName]);
				dt.Rows.Add(row);
			}
			dt.AcceptChanges();
			return dt;
		}

		/// <summary>Converts the numeric wage figures of dt to RMB at rate RMBHL.</summary>
		public static void InitRMBHLTable(DataTable dt, double RMBHL)
		{
			if (RMBHL == 1)
				return;
			foreach (DataRow row in dt.Rows)
				foreach (DataColumn dc in dt.Columns)
				{
					if (dc.Ordinal <= 3)
						continue;
					double v;
					if (double.TryParse(DataUtil.FieldString(row[dc]), out v))
						row[dc] = Math.Round(v * RMBHL, 2).ToString();
				}
		}
	}
}
