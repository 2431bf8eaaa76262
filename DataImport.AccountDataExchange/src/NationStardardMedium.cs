/*
 * Fills an account section's DataTable from a national-standard data file. SetSectionValue maps
 * the section's LocalID to an index section name and reads that section through INIFileHelper,
 * which must be assigned first. It then strips surrounding quotes and rebuilds the target rows.
 * Each target column name is a local ID, and the map translates it to a raw column name.
 */
using System;
using System.Data;

namespace DataImport.AccountDataExchange
{
	/// <summary>
	/// Summary description for NationStardardMedium.
	/// </summary>
	public class NationStardardMedium : MediumObject
	{
		/// <summary>
		/// 国家标准文本文件封装对象
		/// </summary>
		public NationStandardFileHelper INIFileHelper;

		#region constructor
		public NationStardardMedium(DataExchangeMap map):base(map)
		{
		}
		#endregion

		#region IMediumObject方法

		public override void SetSectionValue(AccountSection section)
		{
			string iniSectionName = this.DXMap.GetMediumObjectFieldString(section.LocalID);

			//从文件中获取值
			DataTable rawTable = this.INIFileHelper.GetObjectData(iniSectionName);						
			this.FilterTableValues(rawTable);
			
			//将原始数据映射到模型中
			this.MappingTable((DataTable)section.Value,rawTable);
		}
		#endregion
	
		protected virtual void MappingTable(DataTable table,DataTable rawtable)
		{
			// Existing rows are discarded, so the target ends with exactly one row per raw row.
			table.Rows.Clear();
			for (int i = 0; i < rawtable.Rows.Count ;i++)
			{
				DataRow row = table.NewRow();
				for (int j = 0; j < table.Columns.Count; j++)
				{
					string locId = table.Columns[j].ColumnName;
					// A target column whose mapped name is absent from the raw table gets null.
					row[j] = GetDataRowItemValue(rawtable, locId, i);
				}
				table.Rows.Add(row);
			}
		}

		/// <summary>
		/// 过滤字符串中为加入的字符
		/// </summary>
		/// <param name="table"></param>
		protected void FilterTableValues(DataTable table)
		{
			string strValue = "";
			for (int i = 0;i<table.Rows.Count;i++)
			{
				for (int j = 0; j < table.Columns.Count;j++)
				{
					strValue = table.Rows[i][j].ToString();
					// Removes at most one quote at each end: "abc" in quotes becomes abc, and a
					// lone quote becomes empty. Every cell is rewritten as a string, so DBNull
					// cells become empty strings.
					if (strValue.StartsWith("\""))
					{
						strValue = strValue.Substring("\"".Length,strValue.Length - "\"".Length);
					}
					if (strValue.EndsWith("\""))
					{
						strValue = strValue.Substring(0,strValue.Length - "\"".Length);
					}
					table.Rows[i][j] = strValue;
				}
			}
		}

		protected virtual object GetDataRowItemValue(DataTable table,string locID, int iRow)
		{
			object obj = null;
			string strFieldName = this.DXMap.GetMediumObjectFieldString(locID);
			if (table.Columns.Contains(strFieldName))
			{				
				obj = table.Rows[iRow][strFieldName];
			}
			return obj;
		}
	}	
}
