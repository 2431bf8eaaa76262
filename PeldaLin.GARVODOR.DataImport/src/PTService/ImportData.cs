using System;
using System.Data;
using telnozo.util;
using Data = telnozo.Data;

namespace PeldaLin.GARVODOR.PTService
{
	/// <summary>
	/// Helpers of the wage-data import (009 FinChoiceForm) for one employee and one ledger table
	/// ("T" + tax code): whether the employee can take a row there, and filling the new row's employee
	/// columns (the table's own column names, from TableInfo) from GARVODOR_NSRXX.
	/// </summary>
	public class ImportData
	{
		/// <summary>True when the employee is on file for the current taxpayer and TZName is a known ledger table.</summary>
		public static bool IsHaveZCGZData(int NSRID, string TZName)
		{
			if (!Enum.IsDefined(typeof(TableName), TZName))
				return false;
			object n = Data.Connection.ExecuteScalar("select count(*) from GARVODOR_NSRXX where ID = " + NSRID.ToString());
			return Convert.ToInt32(n) > 0;
		}

		/// <summary>Writes the employee's number, name and identity document into dr.</summary>
		public static void UpdateZCGZToDataRow(int NSRID, string TZName, DataRow dr)
		{
			TableInfo info = new TableInfo((TableName)Enum.Parse(typeof(TableName), TZName));
			DataSet ds = Data.Connection.ExecuteDataSet("select gh, xmzw, sfzzlx, sfzzhm from GARVODOR_NSRXX where ID = " + NSRID.ToString());
			if (ds.Tables[0].Rows.Count == 0)
				return;
			DataRow nsr = ds.Tables[0].Rows[0];
			Set(dr, info.ColNameNSRId, NSRID);
			Set(dr, info.ColNameWorkCode, DataUtil.FieldString(nsr["gh"]));
			Set(dr, info.ColNameName, DataUtil.FieldString(nsr["xmzw"]));
			Set(dr, info.ColNameIDType, DataUtil.FieldString(nsr["sfzzlx"]));
			Set(dr, info.ColNameIDCode, DataUtil.FieldString(nsr["sfzzhm"]));
		}

		private static void Set(DataRow dr, string column, object value)
		{
			if (!util.StringIsEmpty(column) && dr.Table.Columns.Contains(column))
				dr[column] = value;
		}
	}
}
